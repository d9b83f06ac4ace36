// Typed DataSet DSTranspoter of frmRptTranspoter: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSTranspoter : DataSet
    {
        public DSTranspoter() : base("DSTranspoter")
        {
            Transpoter = Tables.Add("Transpoter");
        }

        public DataTable Transpoter { get; private set; }
    }
}
