/*
 * Holds an interest voucher header with no computation, so TotIntAmt is stored as given and not
 * derived from Principal, ROI and the date range.
 */
using System;

namespace FentaNia.BOProperties
{
   public class IntVoucher
    {
        public long IntVoucherID { get; set; }
        public string IntVoucherNo { get; set; }
        public long AccountID { get; set; }
        public decimal Principal { get; set; }
        public decimal ROI { get; set; }
        public decimal TotIntAmt { get; set; }
        public DateTime VoucherDate { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int VoucherType { get; set; }
        public String Narration { get; set; }
        public int CompanyID { get; set; }
        public int CompanyYearID { get; set; }
        /// <summary>
        /// IsOnAccount is a byte rather than a bool, so values other than 0 and 1 fit, while
        /// CompoundInterest below is a bool.
        /// </summary>
        public byte IsOnAccount { get; set; }
        public long OnAccountID { get; set; }
        public bool CompoundInterest { get; set; }
    }
}
