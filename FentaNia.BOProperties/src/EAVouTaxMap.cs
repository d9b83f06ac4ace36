/*
 * Links a named function type to a tax and an account for one company, along with a ModifiedBy
 * user ID.
 */
namespace FentaNia.BOProperties
{
    public class EAVouTaxMap
    {
        public string FuncName { get; set; }
        public long TaxID { get; set; }
        public long AccountID { get; set; }
        public int FuncTypeID { get; set; }
        public int STTypeID { get; set; }
        public int CompanyID { get; set; }
        public int ModifiedBy { get; set; }
    }
}
