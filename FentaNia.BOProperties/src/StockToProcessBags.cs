/*
 * Holds a bag count and per-bag weight, keyed by StockToProcessID and SrNo.
 */
namespace FentaNia.BOProperties
{
    public class StockToProcessBags
    {
        public long StockToProcessID { get; set; }
        public int SrNo { get; set; }
        public int Bags { get; set; }
        public decimal WtPerBag { get; set; }
    }
}
