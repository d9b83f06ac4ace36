/*
 * Holds one line of a bill, tied to Bill through BillID, with quantity, weight, rate, discount,
 * tax and item-tracking values as independent auto-properties. Amounts such as ItemAmount, DiscAmt
 * and TaxAmt are stored, not derived, so changing Qty or SaleRate does not update them.
 */
using System;

namespace FentaNia.BOProperties
{
    public class BillDetail
    {
        public long BillID { get; set; }
        /// <summary>
        /// SrNo, SrNoBarcode and SrNoItemWise are three separate sequence numbers, and nothing here
        /// keeps them unique or in step.
        /// </summary>
        public int SrNo { get; set; }
        public int SrNoBarcode { get; set; }
        public int SrNoItemWise { get; set; }
        public long PackingID { get; set; }
        public long ItemID { get; set; }
        public long OrderID { get; set; }
        public string Mark { get; set; }
        public decimal Box { get; set; }
        public decimal NewBox { get; set; }
        public bool IsEdit { get; set; }
        public decimal Qty { get; set; }
        public int PkgUnitID { get; set; }
        public int MUID { get; set; }
        public decimal TotalQty { get; set; }
        public decimal Labor { get; set; }
        public decimal StockValue { get; set; }
        public
 decimal ItemLabor { get; set; }
        public decimal SaleRate { get; set; }
        public string Remark { get; set; }
        public int Unit { get; set; }
        public DateTime TransDt { get; set; }
        public long CustID { get; set; }
        public string Narration { get; set; }
        public int RefType { get; set; }
        public Int32 CompID { get; set; }
        public string Prefix { get; set; }
        public decimal Gross { get; set; }
        public decimal Less { get; set; }
        /// <summary>
        /// Gross, Less and Weight are stored separately, and Weight is not recomputed from Gross
        /// minus Less. For example, a Gross of 10 and a Less of 2 give a Weight of 8 only if the
        /// caller sets it.
        /// </summary>
        public decimal Weight { get; set; }
        public int PerID { get; set; }
        public int RatePer { get; set; }
        public decimal ItemAmount { get; set; }
        public decimal DiscPer { get; set; }
        public decimal DiscAmt { get; set; }
        public int TaxGroupID { get; set; }
        public decimal TaxPer { get; set; }
        public decimal TaxAmt { get; set; }

        public int OrderSrNo { get; set; }
        public int LocID { get; set; }

        public string SerialNo { get; set; }

        public string BatchNo { get; set; }
        /// <summary>
        /// ExpDate is not nullable, so a line without an expiry reads as DateTime.MinValue. MRP
        /// beside it is text, not a decimal.
        /// </summary>
        public DateTime ExpDate { get; set; }
        public string MRP { get; set; }
        public string BillDetExtFld1 { get; set; }
        public string BillDetExtFld2 { get; set; }
        public string BillDetExtFld3 { get; set; }
        public long SalesManID { get; set; }
        public string MulLabourString { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Thickness { get; set; }
        public bool IsCloseOrder { get; set; }

        //12-jun-2019
        public string BillBarcode { get; set; }
    }
}
