/*
 * Holds one Amount and Fine row, linked to BalanceSheet through BSID and grouped by BSGroupID.
 */
namespace FentaNia.BOProperties
{
    public class BalanceSheetDetails
    {
        public long BSDetailsID { get; set; }
        public int BSID { get; set; }
        public int BSGroupID { get; set; }
        public string Narration { get; set; }
        public decimal Amount { get; set; }
        public decimal Fine { get; set; }
    }
}
