// Typed DataSet DSMfgProcessWiseForPro of frmRptKarigarAcTFormat, frmRptMfgProcessWiseForPro: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSMfgProcessWiseForPro : DataSet
    {
        public DSMfgProcessWiseForPro() : base("DSMfgProcessWiseForPro")
        {
            tbl_GetAccountDetailsForAccounts = Tables.Add("tbl_GetAccountDetailsForAccounts");
            GetProcessWiseReportForPro = Tables.Add("GetProcessWiseReportForPro");
        }

        public DataTable tbl_GetAccountDetailsForAccounts { get; private set; }

        public DataTable GetProcessWiseReportForPro { get; private set; }
    }
}
