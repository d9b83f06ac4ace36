/*
 * Stores a bag count and a weight per bag under a BillID and SrNo, with no total weight kept.
 */
namespace FentaNia.BOProperties
{
    public class BillBags
    {
        public long BillID { get; set; }
        public int SrNo { get; set; }
        public int Bags { get; set; }
        public decimal WtPerBag { get; set; }
    }
}
