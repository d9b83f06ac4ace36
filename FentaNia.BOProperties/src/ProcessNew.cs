/*
 * Holds one process header: numbering and dates, type and due days, lot and account links, issue
 * and return totals for weight and pieces, loss, kasar and cost figures, and log fields with old
 * and new values. All are auto-properties, so differences and totals are stored as supplied, not
 * computed.
 */
using System;

namespace FentaNia.BOProperties
{
    public class ProcessNew
    {
        public long ProcessID { get; set; }
        public long RefID { get; set; }
        public string ProcessNo { get; set; }
        public DateTime ProcessDate { get; set; }
        /// <summary>
        /// RetDate is non-nullable, so it reads as DateTime.MinValue, not null, when no date is
        /// set.
        /// </summary>
        public DateTime RetDate { get; set; }
        public int ProcessTypeID { get; set; }
        public int DueDays { get; set; }
        public string LotNo { get; set; }
        public long RefLotID { get; set; }
        public long AccountID { get; set; }
        public bool AdLess { get; set; }
        public decimal Vadharo { get; set; }
        public int Status { get; set; }
        public string Remarks { get; set; }
        public bool IsReturned { get; set; }
        public bool IsProcessFinish { get; set; }
        /// <summary>
        /// TotalWtDiff is not computed from the issue and return totals: with 10.5 issued and 10.2
        /// returned, it holds 0.3 only if that value is assigned.
        /// </summary>
        public decimal TotalIssueWt { get; set; }
        public decimal TotalRetWt { get; set; }
        public decimal TotalLoss { get; set; }
        public decimal TotalWtDiff { get; set; }
        public int WtDiffPerID { get; set; }
        public decimal KasarWt { get; set; }
        public decimal TotalAmount { get; set; }
        public int AmountPer { get; set; }
        public long CompID { get; set; }
        public long CreatedBy { get; set; }
        public decimal ProcessCost { get; set; }
        public int RefType { get; set; }
        public decimal Cash { get; set; }
        public string Narration { get; set; }
        public long KasarAccountID { get; set; }
        public decimal TargetGross { get; set; }
        public decimal CopperWeight { get; set; }
        public string UserFullName { get; set; }
        public decimal TotalNet { get; set; }
        /// <summary>
        /// The old and current values sit side by side, and the class does not track changes
        /// itself.
        /// </summary>
        public decimal OldTotalAmount { get; set; }
        public decimal OldTotalNet { get; set; }
        public decimal TotalFine { get; set; }
        public string LogNote { get; set; }
        public string OldCustomer { get; set; }
        public string NewCustomer { get; set; }
        public decimal ProcessCostAmount { get; set; }
        public int OrderMultiplierTypeID { get; set; }
        public decimal OrderMultiplier { get; set; }
        /// <summary>
        /// Piece totals are long, while weight totals are decimal.
        /// </summary>
        public long TotalIssuePcs { get; set; }
        public long TotalRetPcs { get; set; }
        public long KasarPcs { get; set; }
        public long TotalPcsDiff { get; set; }
    }
}
