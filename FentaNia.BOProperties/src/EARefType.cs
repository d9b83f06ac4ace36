namespace FentaNia.BOProperties
{
    /// <summary>RefType of an other GST purchase's AccountTrans postings (RefID its PurchaseID): a number no other document
    /// posts under (15 is the casting receipt's).</summary>
    public enum EARefType
    {
        Purchase = 85
    }
}
