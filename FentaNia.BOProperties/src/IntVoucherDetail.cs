/*
 * Holds one interest row with a long IntVoucherID matching IntVoucher; Days and IntAmt are stored
 * as given, not computed from the dates, Principal and ROI.
 */
using System;

namespace FentaNia.BOProperties
{
    public class IntVoucherDetail
    {
        public long IntVoucherDetailID { get; set; }
        public long IntVoucherID { get; set; }
        public string SrNo { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public decimal CrDbAmt { get; set; }
        public decimal Principal { get; set; }
        public int Days { get; set; }
        public decimal IntAmt { get; set; }
        public decimal ROI { get; set; }
    }
}
