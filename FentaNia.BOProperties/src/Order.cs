/*
 * Holds an order header as auto-properties with no logic. It covers number, order and delivery
 * dates, customer, company, status text and flags, and pack, quantity, amount, discount, tax and
 * weight totals.
 */
using System;

namespace FentaNia.BOProperties
{
    public class Order
    {
        public long OrderID {get;set;}
        public string OrderNo {get;set;}
        public DateTime OrderDate {get;set;}
        public int GroupID {get;set;}
        public long CustID { get; set; }
        public int CompID {get;set;}
        public string Remarks { get; set; }
        public bool IsActive { get; set; }
        public Decimal PackTotal { get; set; }
        public Decimal QtyTotal { get; set; }
        public Decimal AmountTotal { get; set; }
        public Decimal AdvanceAmount { get; set; }
        public bool IsForceClose { get; set; }
        public int OrderType { get; set; }
        /// <summary>
        /// IsCreatePO is an int, not a bool, so it can hold values other than 0 and 1.
        /// </summary>
        public int IsCreatePO { get; set; }
        public bool IsReadOnly { get; set; }
        public DateTime DeliveryDate { get; set; }
        /// <summary>
        /// TotalQty is long while QtyTotal is decimal; they are separate members, and neither is
        /// kept in step with the other.
        /// </summary>
        public long TotalQty { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal TotalDisc { get; set; }
        public decimal TotalTax { get; set; }
        public decimal TotalWeight { get; set; }
        public string Status { get; set; }
       
    }
}
