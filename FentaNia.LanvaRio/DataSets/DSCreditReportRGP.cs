// Typed DataSet DSCreditReportRGP of frmRptCreditReportRGP: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.CymeTro.Reports
{
    public class DSCreditReportRGP : DataSet
    {
        public DSCreditReportRGP() : base("DSCreditReportRGP")
        {
            tbl1 = Tables.Add("tbl1");
            tbl2 = Tables.Add("tbl2");
        }

        public DataTable tbl1 { get; private set; }

        public DataTable tbl2 { get; private set; }
    }
}
