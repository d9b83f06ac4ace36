/*
 * Holds one item's order analysis row; every quantity is a long, so fractional quantities cannot
 * be stored and are truncated when cast from decimal, e.g. (long)2.7m gives 2.
 */
using System;

namespace FentaNia.BOProperties
{
    public class PurchaseOrderAnalysis
    {
        /// <summary>
        /// PurchaseOrderID is an int while PurchaseOrderAnalysisID is a long.
        /// </summary>
        public int PurchaseOrderID { get; set; }
        public long ItemID { get; set; }
        public long CurrentOrder { get; set; }
        public long PendingOrder { get; set; }
        public long TotalOrder { get; set; }
        public long CurrentStock { get; set; }
        public long PendingPurchaseOrder { get; set; }
       public long QtyToOrder { get; set; }
        public long ExtraQtyToOrder { get; set; }
        public int SupplierID { get; set; }
        public long DueDays { get; set; }
        public DateTime DueDate { get; set; }
        public string Remark { get; set; }
        public long PurchaseOrderAnalysisID { get; set; }
    }
}
