/*
 * Holds one purchase header with date, type, customer and voucher, fine and rate figures, paid and
 * labor totals, and its line items in PurchaseTransList. The lines can also be carried as the
 * string ItemTransObj, and nothing here keeps the list and the string in agreement.
 */
using System;
using System.Collections.Generic;

namespace FentaNia.BOProperties
{
    public class Purchase
    {
        public decimal ToDayRate { get; set; }
        public bool IsConverted { get; set; }
        public long PurchaseID { get; set; }
        public string PurchaseNo { get; set; }
        public DateTime PurchaseDate { get; set; }
        public short PurchaseType { get; set; }
        public bool Jangad { get; set; }
        public long VoucherID { get; set; }
        public long CustID { get; set; }
        public decimal Fine { get; set; }
        public decimal KasarFine { get; set; }
        public decimal Rate { get; set; }
        public decimal RateForFine { get; set; }
        public bool Debit { get; set; }
        /// <summary>
        /// TodayPurchase is a long, separate from the decimal ToDayRate.
        /// </summary>
        public long TodayPurchase { get; set; }
        public decimal PaidFine { get; set; }
        public decimal TotalLabor { get; set; }
        public decimal KasarAmt { get; set; }
        public decimal PaidAmount { get; set; }
        public long GroupID { get; set; }
        public string Remarks { get; set; }
        public int CompID { get; set; }
        public string ItemTransObj { get; set; }
        public int AcTypeID { get; set; }
        public string AppKey { get; set; }
        /// <summary>
        /// This list defaults to null, so a list must be assigned before adding lines or iterating.
        /// </summary>
        public List<PurchaseTrans> PurchaseTransList { get; set; }
        public long ItemID { get; set; }
        public long FineItemID { get; set; }
        public bool IsAngadiyaRequired { get; set; }
    }
}
