/*
 * Holds an order header with totals for quantity, amount, discount, tax and grand total.
 * grandTotal is a separate decimal that nothing here computes from the others.
 */
using System;

namespace FentaNia.BOProperties
{
    public class App_Order
    {
        public long orderID { get; set; }
        public DateTime orderDate { get; set; }
        public int orderBy { get; set; }
        public decimal totalQty { get; set; }
        public string status { get; set; }
        public DateTime duedate { get; set; }
        public string notes { get; set; }
        public int modifiedBy { get; set; }
        public DateTime modifiedDate { get; set; }
        public string unit { get; set; }
        /// <summary>
        /// isDelete is a short here, while App_Customer and App_Product hold isDelete as a string.
        /// </summary>
        public short isDelete { get; set; }
        public int companyID { get; set; }
        public decimal totalAmount { get; set; }
        public decimal totalDiscount { get; set; }
        public decimal totalTax { get; set; }
        public decimal grandTotal { get; set; }
    }
}
