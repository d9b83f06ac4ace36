/*
 * Carries one detail row of a process: issue and return type codes, dates, item and stock links,
 * weights and pieces, labour and amount, metal and cost data, lot and barcode references, and
 * recipe and return-item groups. Every member is an independent auto-property, so no totals are
 * recomputed and no ranges are enforced. Several IDs that are int elsewhere, such as CompID, are
 * long here.
 */
using System;

namespace FentaNia.BOProperties
{
    public class ProcessDetailNew
    {
        public long ProcessID { get; set; }
        public int IssueTypeID { get; set; }
        public int IRTypeID { get; set; }
        public DateTime IRDate { get; set; }
        public long ISID { get; set; }
        public long ItemID { get; set; }
        public int RetTypeID { get; set; }
        public decimal Gross { get; set; }
        public decimal Less { get; set; }
        /// <summary>
        /// LessString, OrderDetails and MulLabourString pack data into strings, and their formats
        /// are not defined in this class.
        /// </summary>
        public string LessString { get; set; }
        /// <summary>
        /// Pcs and APcs are long counts, while Gross and Less are decimal weights.
        /// </summary>
        public long Pcs { get; set; }
        public long APcs { get; set; }
        public decimal GhatInML { get; set; }
        public int UnitID { get; set; }
        public decimal StockValue { get; set; }
        public int StockMUID { get; set; }
        public decimal Ghat { get; set; }
        public decimal Labour { get; set; }
        public int LabourPerID { get; set; }
        public decimal Amount { get; set; }
        public long RetISID { get; set; }
        public string OrderDetails { get; set; }
        public string Note { get; set; }
        public decimal AlloyPer { get; set; }
        public decimal CPG { get; set; }
        public long MetalTypeID { get; set; }
        public long CatID { get; set; }
        public long CostUnitID { get; set; }
        /// <summary>
        /// ProcessNo and ProcessDate repeat header fields that ProcessNew also has, and nothing
        /// keeps the copies in step.
        /// </summary>
        public string ProcessNo { get; set; }
        public DateTime ProcessDate { get; set; }
        public long RefType { get; set; }
        public long CompID { get; set; }
        public long AccID { get; set; }
        public long StatusID { get; set; }
        public long ProcessTypeID { get; set; }
        public long FineItemID { get; set; }
        public int SrNoBarcode { get; set; }
        public string MulLabourString { get; set; }
        public long LotItemID { get; set; }
        public long LotID { get; set; }
        public decimal Pack { get; set; }
        public int PkgUnitID { get; set; }
        public decimal QtyPerPack { get; set; }
        /// <summary>
        /// The Recipe fields and the Return fields form two parallel groups, each with an item, a
        /// piece count, a weight and an int On code.
        /// </summary>
        public int RecipeSrNo { get; set; }
        public int RecipeTypeID { get; set; }
        public long RecipeItemID { get; set; }
        public long RecipePc { get; set; }
        public decimal RecipeWt { get; set; }
        public int IssueRecipeOn { get; set; }
        public long ReturnItemID { get; set; }
        public long ReturnPc { get; set; }
        public decimal ReturnWt { get; set; }
        public int ReturnRecipeOn { get; set; }
        public int DetailSrNo { get; set; }

    }
}
