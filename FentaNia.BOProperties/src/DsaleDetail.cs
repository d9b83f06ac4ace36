/*
 * Holds one item row under a SaleDetailID with its Quantity, Rate and Amount. Amount is stored, so
 * 2 at 50 gives 100 only if the caller sets it.
 */
namespace FentaNia.BOProperties
{
    public class DsaleDetail
    {
        public long ID { get; set; }
        public long SaleDetailID { get; set; }
        public long ItemID { get; set; }
        public decimal Quantity { get; set; }
        public decimal Rate { get; set; }
        public decimal Amount { get; set; }
        //12-05-2017
        public long SaleID { get; set; }
    }
}
