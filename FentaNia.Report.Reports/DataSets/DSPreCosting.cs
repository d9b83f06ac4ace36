// Typed DataSet DSPreCosting of frmRptPreCostingMaster: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSPreCosting : DataSet
    {
        public DSPreCosting() : base("DSPreCosting")
        {
            tblMain = Tables.Add("tblMain");
            tblDetails = Tables.Add("tblDetails");
        }

        public DataTable tblMain { get; private set; }

        public DataTable tblDetails { get; private set; }
    }
}
