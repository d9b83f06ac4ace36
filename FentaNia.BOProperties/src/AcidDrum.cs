/*
 * Records one lot with issue weight and average touch, return weight and fine, a received date and
 * flag, labour, and difference figures. All are independent properties.
 */
using System;

namespace FentaNia.BOProperties
{
    public class AcidDrum
    {
        public long LotID { get; set; }
        public string LotNo { get; set; }
        public long CustID { get; set; }
        public DateTime LotDt { get; set; }
        public decimal TotalIssueWeight { get; set; }
        public decimal AvgIssueTouch { get; set; }
        public bool IsReceived { get; set; }
        /// <summary>
        /// ReceivedDate is a non-nullable DateTime, so a lot still carries a date
        /// (DateTime.MinValue unless set) whatever the separate IsReceived flag says.
        /// </summary>
        public DateTime ReceivedDate { get; set; }
        public decimal TotalReturnWeight { get; set; }
        public decimal TotalReturnFine { get; set; }
        public decimal TotalLabour { get; set; }
        public int TotalLabourPer { get; set; }
        public decimal Ghat { get; set; }
        public decimal Kharabo { get; set; }
        public decimal WtDiff { get; set; }
        public decimal FineDiff { get; set; }
        public int FineDiffPer { get; set; }
        public bool IsActive { get; set; }
        public int CompID { get; set; }

    }
}
