/*
 * Holds one item's touch and wastage values for sale and purchase, with R-prefixed string
 * counterparts, plus a customer ID and name.
 */
using System;
using System.Collections.Generic;

namespace FentaNia.BOProperties
{
    public class GeneralItemCustomerDetails
    {
        /// <summary>
        /// ItemList and CustList hold instances of this same class, so one object can carry both
        /// item rows and customer rows; both lists start null.
        /// </summary>
        public List<GeneralItemCustomerDetails> ItemList { get; set; }
        public List<GeneralItemCustomerDetails> CustList { get; set; }
        public Int32 CompID { get; set; }
        public Int64 ItemID { get; set; }
        public string ItemName { get; set; }
        public decimal Wastage { get; set; }
        public decimal SaleTouch { get; set; }
        public string AppKey { get; set; }
        public string RSaleTouch { get; set; }
        public string RWastage { get; set; }
        public decimal PurchaseTouch { get; set; } 
        public decimal PurchaseWastage { get; set; }
        public Int64 CustID { get; set; }
        public string CustName { get; set; }
        public string RPurchaseTouch { get; set; }
        public string RPurchaseWastage { get; set; }
    }
}
