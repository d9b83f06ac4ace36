// Typed DataSet DSAccountDetailsCompact of frmRptAccountSummary, frmRptAccountSummaryForBranch: the code names no table of it and passes the set to a report as it is.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSAccountDetailsCompact : DataSet
    {
        public DSAccountDetailsCompact() : base("DSAccountDetailsCompact")
        {
        }
    }
}
