/*
 * Maps a function name to tax and account IDs; TaxID is long here but int on Tax, so copying it
 * back needs a cast.
 */
namespace FentaNia.BOProperties
{
    public class VouTaxMap
    {
        public string FuncName { get; set; }
        public long TaxID { get; set; }
        public long AccountID { get; set; }
        public int FuncTypeID { get; set; }
        public int STTypeID { get; set; }
        public int CompanyID { get; set; }
        public int ModifiedBy { get; set; }
        public long DiscountAccID { get; set; }
        public long KasarAccID { get; set; }
    }
}
