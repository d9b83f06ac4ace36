// Typed DataSet DSPoojan of frmRptPoojan: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSPoojan : DataSet
    {
        public DSPoojan() : base("DSPoojan")
        {
            tbl_GetPoojanByCompID = Tables.Add("tbl_GetPoojanByCompID");
        }

        public DataTable tbl_GetPoojanByCompID { get; private set; }
    }
}
