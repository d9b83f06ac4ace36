/*
 * Holds one invoice line, keyed by InvoiceID and SrNo, with item, pairs, weights, touch, labor,
 * tax and amount.
 */
namespace FentaNia.BOProperties
{
    public class InvoiceDetails
    {
        public long InvoiceID { get; set; }
        public int SrNo { get; set; }
        public long ItemID { get; set; }
        public int Pairs { get; set; }
        public int MUID { get; set; }
        public decimal Gross { get; set; }
        public decimal BagWt { get; set; }
        /// <summary>
        /// Fine is stored as given; nothing here derives it from Gross, BagWt or Touch.
        /// </summary>
        public decimal Fine { get; set; }
        public decimal Touch { get; set; }
        public decimal Labor { get; set; }
        public int TaxID { get; set; }
        public decimal Taxper { get; set; }
        public decimal Amount { get; set; }
    }
}
