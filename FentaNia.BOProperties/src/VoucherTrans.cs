/*
 * Holds one voucher transaction row carrying the long VoucherID of Voucher plus repeated header
 * fields such as date and narration.
 */
using System;

namespace FentaNia.BOProperties
{
    public class VoucherTrans
    {
        public long VoucherID { get; set; }
        public int VoucherTransID { get; set; }
        public int AccID { get; set; }
        public decimal Amount { get; set; }
        public bool TransType { get; set; }
        public byte AccType { get; set; }
        public string Note { get; set; }
        public bool IsLastTrans { get; set; }
        /// <summary>
        /// VoucherType is int here but byte on Voucher, so copying from Voucher widens implicitly
        /// while copying back needs a cast.
        /// </summary>
        public int VoucherType { get; set; }
        public DateTime VoucherDate { get; set; }
        public String Narration { get; set; }
        public int CompID { get; set; }
        public int CompYearID { get; set; }
    }
}
