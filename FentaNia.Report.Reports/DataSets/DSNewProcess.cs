// Typed DataSet DSNewProcess of frmRptMeltingProcess, frmRptNewProcess: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSNewProcess : DataSet
    {
        public DSNewProcess() : base("DSNewProcess")
        {
            ProcessNew = Tables.Add("ProcessNew");
            ProcessNewDetail = Tables.Add("ProcessNewDetail");
            PreBal = Tables.Add("PreBal");
        }

        public DataTable ProcessNew { get; private set; }

        public DataTable ProcessNewDetail { get; private set; }

        public DataTable PreBal { get; private set; }
    }
}
