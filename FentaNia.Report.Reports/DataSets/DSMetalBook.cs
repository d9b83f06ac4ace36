// Typed DataSet DSMetalBook of frmRptMetalBook: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSMetalBook : DataSet
    {
        public DSMetalBook() : base("DSMetalBook")
        {
            tblGetMetalBookforReport = Tables.Add("tblGetMetalBookforReport");
        }

        public DataTable tblGetMetalBookforReport { get; private set; }
    }
}
