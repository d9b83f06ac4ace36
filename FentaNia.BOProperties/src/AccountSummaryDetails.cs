/*
 * Holds one customer's summary row, with debit and credit Fine and Cash as four decimals. Each
 * decimal has an R-prefixed string beside it that is set separately and not computed from it.
 */
using System.Web;

namespace FentaNia.BOProperties
{
    public class AccountSummaryDetails
    {
        public long CustID { get; set; }
        public string CustName { get; set; }
        public decimal DbFine { get; set; }
        public decimal CrFine { get; set; }
        public decimal DbCash { get; set; }
        public decimal CrCash { get; set; }
        public string RDbFine { get; set; }
        public string RCrFine { get; set; }
        public string RDbCash { get; set; }
        public string RCrCash { get; set; }

    }
}
