// Typed DataSet DStItemInProcess of frmRptItemInProcessReport: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DStItemInProcess : DataSet
    {
        public DStItemInProcess() : base("DStItemInProcess")
        {
            tblMain = Tables.Add("tblMain");
        }

        public DataTable tblMain { get; private set; }
    }
}
