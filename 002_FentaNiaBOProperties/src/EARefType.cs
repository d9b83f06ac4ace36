namespace FentaNia.BOProperties
{
    public enum EARefType
    {
        Purchase = 15
    }
}
