/*
 * Carries one item line with lot number, piece count, unit, weights, melting, wastage, cost, fine,
 * labor and a total, plus string counterparts prefixed R.
 */
namespace FentaNia.BOProperties
{
    public class JobWorkItemTransDetail
    {
        public int LotNo { get; set; }
        public long ItemID { get; set; }
        public string ItemName { get; set; }
        /// <summary>
        /// Less-item data is held as one string, and its format is not defined here.
        /// </summary>
        public string LessItemString { get; set; }
        public int Piece { get; set; }
        public short MUID { get; set; }
        public string MUName { get; set; }
        public decimal Weight { get; set; }
        public decimal LessWt { get; set; }
        /// <summary>
        /// NetWt, Fine and TotalRs are stored values, so changing Weight or LessWt does not update
        /// them.
        /// </summary>
        public decimal NetWt { get; set; }
        public decimal Melting { get; set; }
        public decimal Wastage { get; set; }
        public decimal Cost { get; set; }
        public decimal Fine { get; set; }
        public decimal Labor { get; set; }
        public decimal Per { get; set; }
        public string PerName { get; set; }
        public bool IsActive { get; set; }
        public decimal TotalRs { get; set; }
        public string RWastage { get; set; }
        public string RNetWt { get; set; }
        public string RTotalRs { get; set; }
        public string RLabor { get; set; }
        public string RLessWt { get; set; }
        /// <summary>
        /// RTouch has no decimal Touch counterpart in this class.
        /// </summary>
        public string RTouch { get; set; }
        public string RWeight { get; set; }

    }
}
