// Typed DataSet DSCashBookForBranch of frmRptCashBook: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSCashBookForBranch : DataSet
    {
        public DSCashBookForBranch() : base("DSCashBookForBranch")
        {
            tblGetCashBookforReport = Tables.Add("tblGetCashBookforReport");
        }

        public DataTable tblGetCashBookforReport { get; private set; }
    }
}
