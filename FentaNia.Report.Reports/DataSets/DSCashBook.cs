// Typed DataSet DSCashBook of frmRptCashBook: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSCashBook : DataSet
    {
        public DSCashBook() : base("DSCashBook")
        {
            tblGetCashBookforReport = Tables.Add("tblGetCashBookforReport");
        }

        public DataTable tblGetCashBookforReport { get; private set; }
    }
}
