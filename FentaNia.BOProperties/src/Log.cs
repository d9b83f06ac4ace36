/*
 * Records one logged change to a voucher as plain settable properties. It holds the operation,
 * voucher number and date, and old and new fine, net, amount, customer and total quantity values.
 * It also holds the user name and company; no member is checked or computed.
 */
using System;

namespace FentaNia.BOProperties
{
    public class Log
    {
        public string Operation { get; set; }
        public string VocherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal OldFine { get; set; }
        public decimal NewFine { get; set; }
        public decimal OldNet { get; set; }
        public decimal NewNet { get; set; }
        public decimal OldAmount { get; set; }
        public decimal NewAmount { get; set; }
        public string Note { get; set; }
        public string UserName { get; set; }
        public long CompID { get; set; }
        public string OldCustomer { get; set; }
        public string NewCustomer { get; set; }
        public long NewTotalQty { get; set; }
        public long OldTotalQty { get; set; }

    }
}
