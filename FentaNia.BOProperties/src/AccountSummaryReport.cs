/*
 * Defines three bill-related records, BillBarcode, BillLabor and BillPayment. Each is keyed by a
 * long BillID plus fields of its own, as plain properties with no behaviour.
 */
using System;

namespace FentaNia.BOProperties
{
    public class BillBarcode
    {
        public long BillID { get; set; }
        public long ItemID { get; set; }
        public long PackingID { get; set; }
        public int SrNo { get; set; }
    }

    public class BillLabor
    {

        public long BillID { get; set; }
        /// <summary>
        /// Nothing here keeps SrNo unique within a BillID.
        /// </summary>
        public int SrNo { get; set; }
        public string Remarks { get; set; }
        public decimal Qty { get; set; }
        public decimal Rate { get; set; }
        /// <summary>
        /// Per is a string kept beside the int PerID. Amount is stored rather than computed from
        /// Qty and Rate, so a Qty of 2 at a Rate of 50 shows 100 only if the caller sets it.
        /// </summary>
        public int PerID { get; set; }
        public string Per { get; set; }
        public decimal Amount { get; set; }
        public int CompID { get; set; }
    }

    public class BillPayment
    {
        public long BillID { get; set; }
        public int PayRecID { get; set; }
        public decimal Amount { get; set; }
        public int ByID { get; set; }
        public string Remark { get; set; }
        public int RefType { get; set; }
        public long CustID { get; set; }
        public int CompID { get; set; }
        public long TourID { get; set; }
        public bool IsTourEnd { get; set; }
        public string Narration { get; set; }
        public DateTime BillDt { get; set; }
        public long AccID { get; set; }
        public long BankAccID { get; set; }
    }
}
