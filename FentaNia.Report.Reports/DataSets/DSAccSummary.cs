// Typed DataSet DSAccSummary of frmEACRptAccSummary: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSAccSummary : DataSet
    {
        public DSAccSummary() : base("DSAccSummary")
        {
            tbl_A_GetAccountSummaryForReport = Tables.Add("tbl_A_GetAccountSummaryForReport");
        }

        public DataTable tbl_A_GetAccountSummaryForReport { get; private set; }
    }
}
