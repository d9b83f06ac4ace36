/*
 * Holds one order line, linked by orderID, with ordered, approved, pending and dispatched
 * quantities as separate decimals that nothing here keeps consistent.
 */
using System;

namespace FentaNia.BOProperties
{
    public class App_OrderDetails
    {
        public long orderDetailID { get; set; }
        public long orderID { get; set; }
        public int productID { get; set; }
        public decimal orderQty { get; set; }
        public decimal approvedQty { get; set; }
        public decimal pendingQty { get; set; }
        public decimal dispatchQty { get; set; }
        public int meaUnitID { get; set; }
        public int modifiedBy { get; set; }
        public DateTime modifiedDate { get; set; }
        public string unit { get; set; }
        /// <summary>
        /// statusFromSupp and notesFromSupp are stored apart from status and notes, so each pair is
        /// written independently.
        /// </summary>
        public string statusFromSupp { get; set; }
        public string notesFromSupp { get; set; }
        public int companyID { get; set; }
        public string notes { get; set; }
        public string status { get; set; }
    }
}
