/*
 * One Angadia row for a bill: IDs, decimal charges, the insurance amount as a string, and IsPaid
 * and IsVPP flags.
 */
using System;

namespace FentaNia.BOProperties
{
    public class GetAngadiaListForBill
    {
        public Int64 AngID { get; set; }
        public Int64 ReceiptNo { get; set; }
        public decimal Charges { get; set; }
        public string InsuranceAmount { get; set; }
        public bool IsPaid { get; set; }
        public bool IsVPP { get; set; }
    }
}
