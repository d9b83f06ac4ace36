// Typed DataSet DSItemTransactionSummary of frmRptItemTransactionSummary: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSItemTransactionSummary : DataSet
    {
        public DSItemTransactionSummary() : base("DSItemTransactionSummary")
        {
            GetItemTransactionSummary = Tables.Add("GetItemTransactionSummary");
        }

        public DataTable GetItemTransactionSummary { get; private set; }
    }
}
