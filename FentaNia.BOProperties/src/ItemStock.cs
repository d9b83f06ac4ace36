/*
 * Holds one stock entry for an item: quantity, gross, less and net weights, pack data, an amount
 * and a date, scoped by company, location and year.
 */
using System;

namespace FentaNia.BOProperties
{
    public class ItemStock
    {
        public long ItemID { get; set; }
        public decimal Qty { get; set; }
        public decimal Gross { get; set; }
        public decimal Less { get; set; }
        /// <summary>
        /// Net is stored on its own; it is not computed here as Gross minus Less.
        /// </summary>
        public decimal Net { get; set; }
        public long ISID { get; set; }
        public int CompID { get; set; }
        public int CostUnitID { get; set; }
        public int PackUnitID { get; set; }
        public int QtyUnitID { get; set; }
        public decimal Pack { get; set; }
        public decimal QtyPerPack { get; set; }
        public short Per { get; set; }
        public decimal Amount { get; set; }
        public DateTime Date { get; set; }
        public long LocationID { get; set; }
        public int CompYearID { get; set; }
        public string ItemName { get; set; }
    }
}
