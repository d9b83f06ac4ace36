/*
 * Holds one record tied to a purchase: customer and AngName names, receipt number, purchase
 * amount, charges, insurance, a receive date, and paid, received, VPP and app flags.
 */
using System;

namespace FentaNia.BOProperties
{
    public class PurchaseAngadia
    {
        public long PurchaseID { get; set; }
        public long AngID { get; set; }
        public long CustID { get; set; }
        public string CustName { get; set; }
        public string AngName { get; set; }
        public string PurchaseNo { get; set; }
        public DateTime PurchaseDate { get; set; }
        public string RPurchaseDate { get; set; }
        public string ReceiptNo { get; set; }
        public decimal PurchaseAmount { get; set; }
        public decimal Charges { get; set; }
        public decimal InsuranceAmount { get; set; }
        public DateTime AmountReceiveDate { get; set; }
        public bool IsPaid { get; set; }
        public bool IsReceived { get; set; }
        public bool IsVPP { get; set; }
        public bool IsApp { get; set; }
        /// <summary>
        /// RefType is a byte, so only 0 to 255 fit, and assigning an int needs an explicit cast.
        /// </summary>
        public byte RefType { get; set; }
        public string AppKey { get; set; }
        public int CompID { get; set; }


    }
}
