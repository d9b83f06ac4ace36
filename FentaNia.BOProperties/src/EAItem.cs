/*
 * Carries one item's master data as settable properties, with no logic of its own. Sale and
 * purchase each get a touch, a LaborRs value and an int unit code for that value. Weights, fine
 * and stock value are decimals that read as 0 until set.
 */
using System;

namespace FentaNia.BOProperties
{
    public class EAItem
    {
        public long ItemID { get; set; }
        public string ItemNo { get; set; }
        public string ItemName { get; set; }
        public int CategoryID { get; set; }
        public string HSNCode { get; set; }
        public decimal SaleTouch { get; set; }
        public decimal LaborRs { get; set; }
        public int LaborRsUnit { get; set; }
        public decimal PurchaseTouch { get; set; }
        public decimal PurchaseLaborRs { get; set; }
        public int PurchaseLaborRsUnit { get; set; }
        public decimal NetWt { get; set; }
        public decimal Fine { get; set; }
        public decimal StockValue { get; set; }
        public int TaxID { get; set; }
        public bool StockMaintenance { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// When never set, Date stays DateTime.MinValue rather than the current date.
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// Named CompanyID here, while BOLoCation and EACAUserMapping name the company CompID.
        /// </summary>
        public int CompanyID { get; set; }
        public int CompYearID { get; set; }
        public int CreatedBy { get; set; }
    }
}
