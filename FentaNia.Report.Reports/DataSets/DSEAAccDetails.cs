// Typed DataSet DSEAAccDetails of frmEACRptAccDetails: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSEAAccDetails : DataSet
    {
        public DSEAAccDetails() : base("DSEAAccDetails")
        {
            tbl_A_GetAccountDetailsForReport = Tables.Add("tbl_A_GetAccountDetailsForReport");
            table2 = Tables.Add("table2");
        }

        public DataTable tbl_A_GetAccountDetailsForReport { get; private set; }

        public DataTable table2 { get; private set; }
    }
}
