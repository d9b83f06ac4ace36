/*
 * Pairs a customer ID and an item ID with decimal rate values, a wastage type code and a company
 * ID.
 */
namespace FentaNia.BOProperties
{
    public class CustRate
    {
        public long CustID { get; set; }
        public long ItemID { get; set; }
        public decimal Labor { get; set; }
        public decimal Touch { get; set; }
        public decimal Wastage { get; set; }
        /// <summary>
        /// This is an int code, and no range is enforced here.
        /// </summary>
        public int WastType { get; set; }
        public decimal DiaRate { get; set; }
        public int CompID { get; set; }
        public int CustRatePer { get; set; }
    }
}
