/*
 * Extends FineDeposit with RetItemID plus decimal RemainWeight, RemainFine and IssRate values.
 */
namespace FentaNia.BOProperties
{
    public class EAFineDeposit : FineDeposit
    {
        public long RetItemID { get; set; }
        public decimal RemainWeight { get; set; }
        public decimal RemainFine { get; set; }
        public decimal IssRate { get; set; }
    }
}
