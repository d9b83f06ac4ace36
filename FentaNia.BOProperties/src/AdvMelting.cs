/*
 * Holds one lot in AdvMelting and its rows in AdvMeltingDetail as mutable auto-properties with no
 * validation or computation. The two classes are linked only by equal LotID values, and neither
 * holds a reference to the other. Unset numbers stay 0, bools false, strings null and DateTime
 * fields DateTime.MinValue.
 */
using System;

namespace FentaNia.BOProperties
{
    public class AdvMelting
    {
        public long LotID { get; set; }
        public string LotNo { get; set; }
        public long CustID { get; set; }
        public DateTime LotDt { get; set; }
        public decimal ReqTouch { get; set; }
        public decimal ReqFine { get; set; }
        public decimal TargetGross { get; set; }
        /// <summary>
        /// TotalIssueWeight, AvgIssueTouch and TotalIssueFine are stored values, not sums over
        /// AdvMeltingDetail rows, so they stay as set when the rows change.
        /// </summary>
        public decimal TotalIssueWeight { get; set; }
        public decimal AvgIssueTouch { get; set; }
        public decimal TotalIssueFine { get; set; }
        public decimal CopperIssueWeight { get; set; }
        public decimal TotalReturnWeight { get; set; }
        public bool IsReceived { get; set; }
        /// <summary>
        /// ReceivedDate is a non-nullable DateTime, so a lot with IsReceived false still carries a
        /// date, which is DateTime.MinValue unless set.
        /// </summary>
        public DateTime ReceivedDate { get; set; }
        public decimal GhatPerKg { get; set; }
        /// <summary>
        /// GhatPer, LaloureRatePer, FineDiffPer and TotalLabourPer are plain ints with no enum, so
        /// any value is accepted.
        /// </summary>
        public int GhatPer { get; set; }
        public decimal Ghat { get; set; }
        public decimal Scrap { get; set; }
        public decimal Kharabo { get; set; }
        public decimal LabIssue { get; set; }
        public decimal LabTouch { get; set; }
        public decimal LabourRate { get; set; }
        public int LaloureRatePer { get; set; }
        public decimal WtDiff { get; set; }
        public decimal FineDiff { get; set; }
        public int FineDiffPer { get; set; }
        public decimal TotalLabour { get; set; }
        public int TotalLabourPer { get; set; }
        public string Remarks { get; set; }
        public bool IsActive { get; set; }
        public int CompID { get; set; }
      
    }
    public class AdvMeltingDetail
    {
        public long LotID { get; set; }
        public int DetailTypeID { get; set; }
        public int TypeID { get; set; }
        public long ItemID { get; set; }
        public decimal Weight { get; set; }
        public decimal OrderWeight { get; set; }
        public decimal Touch { get; set; }
        public decimal Fine { get; set; }
        public DateTime TransDt { get; set; }
        public long CustID { get; set; }
        public string Narration { get; set; }
        public int CompID { get; set; }
    }  
}
