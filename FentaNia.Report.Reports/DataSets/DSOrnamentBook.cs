// Typed DataSet DSOrnamentBook of frmRptMetalBook: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSOrnamentBook : DataSet
    {
        public DSOrnamentBook() : base("DSOrnamentBook")
        {
            tblGetOrnamentBookforReport = Tables.Add("tblGetOrnamentBookforReport");
        }

        public DataTable tblGetOrnamentBookforReport { get; private set; }
    }
}
