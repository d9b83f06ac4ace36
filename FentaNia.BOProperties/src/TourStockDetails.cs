/*
 * Carries one tour stock or payment row as mutable auto-properties with no computation, so NetWt,
 * Fine and Amount are stored values, not derived from Gross, Less, Touch or Wastage.
 */
using System;

namespace FentaNia.BOProperties
{
    public class TourStockDetails
    {
        public long RecID { get; set; }
        public long TourIRID { get; set; }
        public long BoxDetailsID { get; set; }
        public long ItemID { get; set; }
        public decimal Gross { get; set; }
        public decimal Touch { get; set; }
        public decimal Wastage { get; set; }
        public long Qty { get; set; }
        /// <summary>
        /// ItemLabor is a long, so unlike the decimal Amount it holds whole numbers only.
        /// </summary>
        public long ItemLabor { get; set; }
        public decimal NetWt { get; set; }
        public decimal Less { get; set; }
        public decimal Amount { get; set; }
        public decimal Fine { get; set; }
        public DateTime TransDt { get; set; }
        public int RefType { get; set; }
        public long CustID { get; set; }
        public long TourCustId { get; set; }
        public string Narration { get; set; }
        public int CompID { get; set; }
        public bool IsTourEnd { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// PayMode and UserType are Int16, limited to -32768 through 32767, so assigning an int
        /// needs an explicit cast, which can wrap out-of-range values in an unchecked context.
        /// </summary>
        public Int16 PayMode { get; set; }
        public bool IsCombinePaymentReceipt { get; set; }
        public bool PayRec { get; set; }
        public string Remarks { get; set; }
        public int PRType { get; set; }
        public int RefTypeRec { get; set; }
        public int RefTypePay { get; set; } 
        public Int16 UserType { get; set; } 
    }
}
