/*
 * Holds one item's touch, wastage, wastage type, labor and unit under a price list, linked by
 * PriceListID.
 */
namespace FentaNia.BOProperties
{
    public class PriceListDetails
    {
        public long PriceListDetailID { get; set; }
        public int PriceListID { get; set; }
        public long ItemID { get; set; }
        public decimal Touch { get; set; }
        public decimal Wastage { get; set; }
        public int WastType { get; set; }
        public decimal Labor { get; set; }
        public int MUID { get; set; }
    }
}
