/*
 * Holds costing fields as plain properties; Total, GrossProfit, GrandTotal and Amount are stored,
 * not derived from Qty, Rate, Labor or RoundOff here, so callers must keep them consistent.
 */
using System;

namespace FentaNia.BOProperties
{
    public class PreCosting
    {
        public long PreCostID { get; set; }
        /// <summary>
        /// PreCostNo is a string while No is an int, so the two are set independently.
        /// </summary>
        public string PreCostNo { get; set; }
        public String PreFix { get; set; }
        public long CatID { get; set; }
        public long ItemID { get; set; }
        public decimal RoundOff { get; set; }
        public decimal SaleRate { get; set; }
        public string ItemName { get; set; }
        public long RowMaterial { get; set; }
        public int No { get; set; }
        public decimal Total { get; set; }
        public decimal GrossProfit { get; set; }
        public decimal GrandTotal { get; set; }
        public bool IsActive { get; set; }
        public decimal Qty { get; set; }
        public int MinRatePer { get; set; }
        public int PerID { get; set; }
        public int Unit { get; set; }
        public decimal Rate { get; set; }
        public decimal Labor { get; set; }
        public decimal Amount { get; set; }
    }
}
