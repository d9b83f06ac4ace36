// Typed DataSet DSMfgProcessWiseForPro of frmRptKarigarAcTFormat, frmRptMfgProcessWiseForPro: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSMfgProcessWiseForPro : DataSet
    {
        public DSMfgProcessWiseForPro() : base("DSMfgProcessWiseForPro")
        {
            tbl_GetAccountDetailsForAccounts = Tables.Add("tbl_GetAccountDetailsForAccounts");
            // The columns frmRptKarigarAcTFormat fills row by row: the left (udhar) side and the right (jama) side with a J prefix.
            foreach (string side in new[] { "", "J" })
            {
                tbl_GetAccountDetailsForAccounts.Columns.Add(side + "RecDt", typeof(System.DateTime));
                foreach (string c in new[] { "RecNo", "PayModeLabel", "Per", "Narration" })
                    tbl_GetAccountDetailsForAccounts.Columns.Add(side + c, typeof(string));
                foreach (string c in new[] { "Gross", "Less", "Net", "Qty", "Labour", "Amount", "RecID" })
                    tbl_GetAccountDetailsForAccounts.Columns.Add(side + c, typeof(decimal));
            }
            foreach (string c in new[] { "PayMode", "RefType", "IsOrnament" })
                tbl_GetAccountDetailsForAccounts.Columns.Add(c, typeof(decimal));
            tbl_GetAccountDetailsForAccounts.Columns.Add("PRTypeID", typeof(string));
            tbl_GetAccountDetailsForAccounts.Columns.Add("DataType", typeof(string));
            // The right entry's own RefType and PRTypeID, by which a double-click on the right half opens it.
            tbl_GetAccountDetailsForAccounts.Columns.Add("JRefType", typeof(decimal));
            tbl_GetAccountDetailsForAccounts.Columns.Add("JPRTypeID", typeof(string));
            GetProcessWiseReportForPro = Tables.Add("GetProcessWiseReportForPro");
        }

        public DataTable tbl_GetAccountDetailsForAccounts { get; private set; }

        public DataTable GetProcessWiseReportForPro { get; private set; }
    }
}
