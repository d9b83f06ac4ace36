/*
 * Carries a customer's account figures between layers: entry Fine and Cash beside TotalFine and
 * TotalCash, reference ids and a transaction date. Only auto-properties appear, so nothing here
 * computes or checks a total.
 */
using System;
using System.Web;

namespace FentaNia.BOProperties
{
    public class Account
    {
        public long CustID { get; set; }
        public bool Flag { get; set; }
        public string CustName { get; set; }
        public decimal TotalFine { get; set; }
        public decimal TotalCash { get; set; }
        public decimal Fine { get; set; }
        public decimal Cash { get; set; }
        public int CompID { get; set; }
        public long GroupID { get; set; }
        public string Narration { get; set; }
        public string strSearch { get; set; }
        public string AppKey { get; set; }
        public string Advertise { get; set; }
        /// <summary>
        /// RTotalCash and RTotalFine are strings stored apart from the decimal totals, so setting
        /// one pair leaves the other unchanged.
        /// </summary>
        public string RTotalCash { get; set; }
        public string RTotalFine { get; set; }
        public DateTime TransDt { get; set; }
        public long RefID { get; set; }
        public byte RefType { get; set; }
        public long RefDetID { get; set; }
        public bool CarryForward { get; set; }
    }
}
