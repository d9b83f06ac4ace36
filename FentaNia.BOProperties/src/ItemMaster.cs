/*
 * Carries one item record: identity and category, purchase-side values prefixed Pur beside their
 * sale-side counterparts, flags, company scope, units, opening stock figures, stock limits and log
 * text. Every member is a plain auto-property with no validation or derived value, so the pairs
 * and limits hold only what callers assign.
 */
using System;

namespace FentaNia.BOProperties
{
    public class ItemMaster
    {
        public long ItemID { get; set; }
        public string ItemName { get; set; }
        public long CatID { get; set; }
        public decimal Touch { get; set; }
        public decimal PurWastage { get; set; }
        /// <summary>
        /// These short codes share names with the sale-side WastType and MUID, but nothing links
        /// the two sets.
        /// </summary>
        public short PurWastType { get; set; }
        public decimal PurLaborRs { get; set; }
        public short PurMUID { get; set; }
        public decimal PurDiaRate { get; set; }
        public decimal Wastage { get; set; }
        public short WastType { get; set; }
        public decimal LaborRs { get; set; }
        public short MUID { get; set; }
        public decimal DiaRate { get; set; }
        public int PaidWastage { get; set; }
        public int PaidLabor { get; set; }
        public decimal MinRate { get; set; }
        public decimal PcRate { get; set; }
        public bool IsActive { get; set; }
        public bool IsSystem { get; set; }
        public int CompID { get; set; }
        public int ParentCompID { get; set; }
        /// <summary>
        /// CompIDs is a string kept beside the int CompID and ParentCompID, and no parsing between
        /// them happens here.
        /// </summary>
        public string CompIDs { get; set; }
        public int CostUnitID { get; set; }
        public int StockUnitID { get; set; }
        /// <summary>
        /// Qty, Pc, Box and Value are long, so a decimal must be cast and loses its fraction:
        /// (long)2.9m is 2.
        /// </summary>
        public long Qty { get; set; }
        public long Pc { get; set; }
        public decimal Weight { get; set; }
        public long Box { get; set; }
        public decimal Rate { get; set; }
        public decimal StockValue { get; set; }
        public decimal FineWeight { get; set; }
        public DateTime dtOpeningDate { get; set; }
        public long Value { get; set; }
        /// <summary>
        /// Nothing checks MinimumStock against MaximumStock, and both default to 0.
        /// </summary>
        public decimal MinimumStock { get; set; }
        public decimal MaximumStock { get; set; }
        public int MinUID { get; set; }
        public int MaxUID { get; set; }
        public string UserFullName { get; set; }
        public string LogNote { get; set; }
        public string OldCustomer { get; set; }
        public long NewQtyTotal { get; set; }
        public long OldQtyTotal { get; set; }
        public decimal OpeningOldAmount { get; set; }
        public decimal OpeningNewAmount { get; set; }
        public string ImageName { get; set; }
    }
}
