/*
 * One account posting within a voucher.
 */
namespace FentaNia.BOProperties
{
    public class EAVoucherTrans
    {
        public long VoucherID { get; set; }
        public int VoucherTransID { get; set; }
        public int AccID { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// A bool, so there are only two transaction sides; which value means which is not set
        /// here.
        /// </summary>
        public bool TransType { get; set; }
        public byte AccType { get;set; }
        public string Note { get; set; }
        public bool IsLastTrans { get; set; }
    }
}
