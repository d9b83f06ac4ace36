/*
 * Holds one entry with a transaction date, customer, item and category, weights, pack and quantity
 * data, a rate and amount, process and reference links, a narration and company scope.
 */
using System;

namespace FentaNia.BOProperties
{
    public class MetalBook
    {
        public long MBID { get; set; }
        public DateTime TransDt { get; set; }
        public long CustID { get; set; }
        public long Box { get; set; }
        public decimal StockValue { get; set; }
        /// <summary>
        /// Gross, Less and Net are independent decimals, and Net is not derived from the other two
        /// here.
        /// </summary>
        public decimal Gross { get; set; }
        public decimal Less { get; set; }
        public decimal Net { get; set; }
        public int CostUnitID { get; set; }
        public int ProcessTypeID { get; set; }
        public long ProcessID { get; set; }
        public long CatID { get; set; }
        public long ItemID { get; set; }
        public decimal Pack { get; set; }
        public int PackUnitID { get; set; }
        public decimal QtyPerPack { get; set; }
        public int QtyPerPackUnitID { get; set; }
        public decimal Qty { get; set; }
        public decimal Rate { get; set; }
        public int LabourPerID { get; set; }
        public decimal MetalAmount { get; set; }
        public long LocationID { get; set; }
        public long RefID { get; set; }
        /// <summary>
        /// RefType is short here but int in ProcessNew, so copying it across needs an explicit
        /// cast.
        /// </summary>
        public short RefType { get; set; }
        public string Narration { get; set; }
        public int CompID { get; set; }
        public int CompYearID { get; set; }
    }
}
