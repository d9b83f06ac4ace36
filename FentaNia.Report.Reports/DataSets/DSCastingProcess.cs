// Typed DataSet DSCastingProcess of frmRptCastingProcess: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSCastingProcess : DataSet
    {
        public DSCastingProcess() : base("DSCastingProcess")
        {
            CastingOrderMain = Tables.Add("CastingOrderMain");
            CastingOrderDetail = Tables.Add("CastingOrderDetail");
            PrvsBalanceBeforeEntry = Tables.Add("PrvsBalanceBeforeEntry");
            BalanceAfterEntry = Tables.Add("BalanceAfterEntry");
        }

        public DataTable CastingOrderMain { get; private set; }

        public DataTable CastingOrderDetail { get; private set; }

        public DataTable PrvsBalanceBeforeEntry { get; private set; }

        public DataTable BalanceAfterEntry { get; private set; }
    }
}
