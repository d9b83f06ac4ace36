/*
 * Records the receipt state of one bill for a customer. ReceivedAmt and PendingAmt are strings, so
 * they need parsing before any arithmetic.
 */
using System;

namespace FentaNia.BOProperties
{
    public class AngadiaBillReceipt
    {
        public int CompID { get; set; }
        public long CustID { get; set; }
        public bool IsReceived { get; set; }
        public short AcTypeID { get; set; }
        public DateTime AmtRecDt { get; set; }
        public long AngBillID { get; set; }
        public string ReceivedAmt { get; set; }
        public string PendingAmt { get; set; }
    }
}
