// Typed DataSet DSCompanyPositionReport of frmRptCompanyPositionReport: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSCompanyPositionReport : DataSet
    {
        public DSCompanyPositionReport() : base("DSCompanyPositionReport")
        {
            tbl1 = Tables.Add("tbl1");
            tbl2 = Tables.Add("tbl2");
        }

        public DataTable tbl1 { get; private set; }

        public DataTable tbl2 { get; private set; }
    }
}
