/*
 * Carries one receipt record: header fields, links to other receipts and customers, Kasar
 * adjustments, and the AccCash, RecAmt and BankAmt amounts. It also holds UserFullName, LogNote,
 * the Old and New customer text, and the current and old totals. No property computes TotalAmount
 * from the other amounts.
 */
using System;

namespace FentaNia.BOProperties
{
    public class Receipt
    {
        public Int64 RecID { get; set; }
        public string RecNo { get; set; }
        public DateTime RecDt { get; set; }
        public bool PayRec { get; set; }
        public Int64 CustID { get; set; }
        /// <summary>
        /// PRType is int here but a string on Notification, so passing it across needs a
        /// conversion.
        /// </summary>
        public int PRType { get; set; }
        public Int16 GroupID { get; set; }
        public Int64 HavaloRecID { get; set; }
        public Int64 BTRecID { get; set; }
        public Int64 HavaloCustID { get; set; }
        public string Remarks { get; set; }
        public decimal KasarFine { get; set; }
        public decimal KasarAmount { get; set; }
        public decimal KasarBank { get; set; }
        public bool IsActive { get; set; }
        public int CompID { get; set; }
        public bool IsCombinePaymentReceipt { get; set; }
        /// <summary>
        /// RefType, RefTypeRec and RefTypePay are three independent ints, with no rule tying them
        /// together here.
        /// </summary>
        public int RefType { get; set; }
        public int RefTypeRec { get; set; }
        public int RefTypePay { get; set; }
        public Int64 KasarAccountID { get; set; }
        public decimal AccCash { get; set; }
        public decimal RecAmt { get; set; }
        public decimal BankAmt { get; set; }
        public string OldCustomer { get; set; }
        public string NewCustomer { get; set; }
        public string UserFullName { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal OldTotalAmount { get; set; }
        public string LogNote { get; set; }
    }
}
