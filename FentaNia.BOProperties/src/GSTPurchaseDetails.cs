/*
 * Holds one purchase line whose long PurchaseID has the same type as GSTPurchase.PurchaseID;
 * TaxAmount and Amount are stored values, not computed from Qty, Rate and TaxPer.
 */
using System;

namespace FentaNia.BOProperties
{
    public class GSTPurchaseDetails
    {
        public long PurchaseDetailsID { get; set; }
        public long PurchaseID { get; set; }
        public string ItemName { get; set; }
        public string HSNCode { get; set; }
        public decimal Qty { get; set; }
        public int MUUnitID { get; set; }
        public decimal Rate { get; set; }
        public decimal Discount { get; set; }
        /// <summary>
        /// TaxID is an int, the same type as Tax.TaxID.
        /// </summary>
        public int TaxID { get; set; }
        public decimal TaxPer { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal Amount { get; set; }
        public int ITCEligibilityID { get; set; }
        public String Note { get; set; }
        public bool IsTaxRoundoff { get; set; }
    }
}
