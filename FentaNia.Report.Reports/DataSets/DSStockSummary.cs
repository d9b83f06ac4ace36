// Typed DataSet DSStockSummary of frmRptRowMaterialStockSummary, frmRptStockSummary, frmRptStockSummaryNew, frmStockReconciliationNew, frmStockReconciliationNewForUlti: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSStockSummary : DataSet
    {
        public DSStockSummary() : base("DSStockSummary")
        {
            tbl_GetItemStockForStockSummary = Tables.Add("tbl_GetItemStockForStockSummary");
            tbl_GetItemStockForStockSummaryNEW = Tables.Add("tbl_GetItemStockForStockSummaryNEW");
        }

        public DataTable tbl_GetItemStockForStockSummary { get; private set; }

        public DataTable tbl_GetItemStockForStockSummaryNEW { get; private set; }
    }
}
