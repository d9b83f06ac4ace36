// Typed DataSet DSDayBook of frmRptDayBook: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSDayBook : DataSet
    {
        public DSDayBook() : base("DSDayBook")
        {
            tblMainDayBook = Tables.Add("tblMainDayBook");
            tblGetDayBookforSubReport = Tables.Add("tblGetDayBookforSubReport");
        }

        public DataTable tblMainDayBook { get; private set; }

        public DataTable tblGetDayBookforSubReport { get; private set; }
    }
}
