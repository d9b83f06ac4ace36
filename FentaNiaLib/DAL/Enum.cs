namespace FentaNiaLib.DAL
{
    /// <summary>
    /// Reference types of the transaction tables, as the BLL passes them (same values as FentaNia.BLL.Enumerations.ReferenceType).
    /// </summary>
    public class Enum
    {
        public enum TransRefType
        {
            AcidDrum = 31,
        }
    }
}
