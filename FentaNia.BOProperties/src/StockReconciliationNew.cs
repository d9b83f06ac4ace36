/*
 * Holds one item's reconciliation row, pairing each stored figure with a Current counterpart of
 * the same type, such as Qty with CurrentQty. No property computes another, so Net is not derived
 * from Gross and Less, and each pair can differ freely.
 */
namespace FentaNia.BOProperties
{
    public class StockReconciliationNew
    {
        public int CatID { get; set; }
        public long ItemID { get; set; }
        public string ItemName { get; set; }
        public decimal Pack { get; set; }
        public decimal CurrentPack { get; set; }
        /// <summary>
        /// Each quantity or rate has its own int unit ID, so Pack, QtyPerPack and Rate can each
        /// carry a different unit.
        /// </summary>
        public int PackUnitID { get; set; }
        public decimal QtyPerPack { get; set; }
        public int QtyPerPackUnitID { get; set; }
        public decimal Qty { get; set; }
        public decimal CurrentQty { get; set; }
        public decimal Rate { get; set; }
        public int RateUnitID { get; set; }
        public decimal StockValue { get; set; }
        public decimal CurrentStockValue { get; set; }
        public decimal Value { get; set; }
        public decimal CurrentValue { get; set; }
        public decimal Gross { get; set; }
        public decimal CurrentGross { get; set; }
        public decimal Less { get; set; }
        public decimal CurrentLess { get; set; }
        public decimal Net { get; set; }
        public decimal CurrentNet { get; set; }
        public int CompID { get; set; }
        public int ProcessTypeID { get; set; }
        public long ISID { get; set; }
    }
}
