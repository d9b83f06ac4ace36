// Typed DataSet DSBox of frmCRptBox, frmRptBox, frmRptBoxWithBarcode: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSBox : DataSet
    {
        public DSBox() : base("DSBox")
        {
            tblGetBoxReport = Tables.Add("tblGetBoxReport");
        }

        public DataTable tblGetBoxReport { get; private set; }
    }
}
