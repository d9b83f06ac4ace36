/*
 * Holds a roll press lot in RollPress and its rows in RollPressDetail, linked only by equal LotID
 * values, with no computation anywhere. Header totals such as TotalIssueWeight, TotalReturnFine
 * and TotalLabour are stored values, so they stay the same when detail rows change.
 */
using System;

namespace FentaNia.BOProperties
{
    public class RollPressDetail
    {
        public long LotID { get; set; }
        public int DetailTypeID { get; set; }
        public long ItemID { get; set; }
        public decimal OrderWt { get; set; }
        public decimal Weight { get; set; }
        public decimal Touch { get; set; }
        public decimal Fine { get; set; }
        /// <summary>
        /// Qty is decimal here, so fractional quantities are kept exactly as given.
        /// </summary>
        public decimal Qty { get; set; }
        public decimal Labour { get; set; }
        public int LabourPer { get; set; }
        public decimal Amount { get; set; }
        public DateTime TransDt { get; set; }
        public long CustID { get; set; }
        public string Narration { get; set; }
        public int CompID { get; set; }
    
    }

    public class RollPress
    {
        public long LotID { get; set; }
        public string LotNo { get; set; }
        public long CustID { get; set; }
        public DateTime LotDt { get; set; }
        public decimal TotalIssueWeight { get; set; }
        public decimal AvgIssueTouch { get; set; }
        /// <summary>
        /// IsReceived and LotComplete are separate flags and ReceivedDate is non-nullable. Nothing
        /// here keeps them consistent, and an unset ReceivedDate reads DateTime.MinValue.
        /// </summary>
        public bool IsReceived { get; set; }
        public DateTime ReceivedDate { get; set; }
        public decimal TotalReturnWeight { get; set; }
        public decimal TotalReturnQty { get; set; }
        public decimal TotalReturnFine { get; set; }
        public decimal TotalLabour { get; set; }
        public int TotalLabourPer { get; set; }
        public decimal Scrap { get; set; }
        public decimal Kharabo { get; set; }
        public decimal WtDiff { get; set; }
        public decimal FineDiff { get; set; }
        /// <summary>
        /// FineDiffPer and TotalLabourPer are plain ints with no enum.
        /// </summary>
        public int FineDiffPer { get; set; }
        public bool LotComplete { get; set; }
        public string Remarks { get; set; }
        public bool IsActive { get; set; }
        public int CompID { get; set; }



    }
}
