// Typed DataSet DSPayReceipt of frmRptPaymentReceipt: the code names no table of it and passes the set to a report as it is.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSPayReceipt : DataSet
    {
        public DSPayReceipt() : base("DSPayReceipt")
        {
        }
    }
}
