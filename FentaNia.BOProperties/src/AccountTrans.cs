/*
 * Mixes one account's cash, bank and fine figures with AppKey, strSearch and Advertise strings in
 * a single shape. TotalCash and TotalFine are decimals while RTotalCash and RTotalFine are
 * strings, so the two forms are not kept equal here.
 */
using System;

namespace FentaNia.BOProperties
{
    public class AccountTrans
    {
        public long CustID { get; set; }
        public Boolean Flag { get; set; }
        public string CustName { get; set; }
        public decimal TotalFine { get; set; }
        public decimal TotalCash { get; set; }
        public decimal Fine { get; set; }
        public decimal Cash { get; set; }
        public decimal CreditAmt { get; set; }
        public int CompID { get; set; }
        public long GroupID { get; set; }
        public string Narration { get; set; }
        public string strSearch { get; set; }

        public string AppKey { get; set; }
        public string Advertise { get; set; }
        public string RTotalCash { get; set; }
        public string RTotalFine { get; set; }
        public DateTime TransDt { get; set; }
        public long RefID { get; set; }
        /// <summary>
        /// RefType is a byte, so its values can only run from 0 to 255.
        /// </summary>
        public byte RefType { get; set; }
        public long RefDetID { get; set; }
        public bool CarryForward { get; set; }

        public decimal Bank { get; set; }
        public decimal Cash1 { get; set; }
    }
}
