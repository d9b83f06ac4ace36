/*
 * Holds one detail row, keyed like StockToProcessBags by StockToProcessID and SrNo. Gross, BagWt
 * and NetWt are stored separately, so NetWt is not derived from the other two here.
 */
using System;

namespace FentaNia.BOProperties
{
    public class StockToProcessDetail
    {
        public long StockToProcessID { get; set; }
        public int SrNo { get; set; }
        public int StockToProcessType { get; set; }
        public DateTime StockToProcessDt { get; set; }
        public long ItemID { get; set; }
        public decimal Gross { get; set; }
        public decimal BagWt { get; set; }
        public decimal NetWt { get; set; }
        public int UnitID { get; set; }
        /// <summary>
        /// Pc and Qty are long, so they hold whole counts only.
        /// </summary>
        public long Pc { get; set; }
        public decimal Weight { get; set; }
        public long Qty { get; set; }
        public decimal Labor { get; set; }
        public int LaborPer { get; set; }
        public decimal Amount { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// BagInfo and MulLabourString are free strings with no parsing in this class.
        /// </summary>
        public string BagInfo { get; set; }
        public string MulLabourString { get; set; }
        public long CustID { get; set; }
        public string Narration { get; set; }
        public int RefType { get; set; }
        public int CompID { get; set; }
        public string LogNote { get; set; }
        public bool UpdateCustRate { get; set; }
        public decimal StockValue { get; set; }
    }
}
