// Typed DataSet DSStockSummaryForBranch of frmRptStockSummary: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSStockSummaryForBranch : DataSet
    {
        public DSStockSummaryForBranch() : base("DSStockSummaryForBranch")
        {
            tbl_GetItemStockForStockSummary = Tables.Add("tbl_GetItemStockForStockSummary");
        }

        public DataTable tbl_GetItemStockForStockSummary { get; private set; }
    }
}
