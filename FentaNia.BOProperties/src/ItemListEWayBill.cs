/*
 * Describes one item line with product name, hsnCode, quantity and tax rates. cgstRate and
 * sgstRate are decimals, but igstRate, cessRate and taxableAmount are ints, so 2.5 fits cgstRate
 * but not igstRate.
 */
namespace FentaNia.BOProperties
{
    public class ItemListEWayBill
    {
        public string productName { get; set; }
        public string productDesc { get; set; }
        public int hsnCode { get; set; }
        public int quantity { get; set; }
        public string qtyUnit { get; set; }
        public decimal cgstRate { get; set; }
        public decimal sgstRate { get; set; }
        public int igstRate { get; set; }
        public int cessRate { get; set; }
        public int cessNonadvol { get; set; }
        public int taxableAmount { get; set; }
    }
}
