/*
 * Holds one deposit line, keyed by DepositID and ItemID, with weight, touch and a stored fine.
 */
namespace FentaNia.BOProperties
{
    public class FineDepositDetails
    {
        public long DepositID { get; set; }
        public long ItemID { get; set; }
        public decimal Weight { get; set; }
        public decimal Touch { get; set; }
        public decimal Fine { get; set; }
    }
}
