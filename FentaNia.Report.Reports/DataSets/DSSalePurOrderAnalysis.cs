// Typed DataSet DSSalePurOrderAnalysis of frmRptSalePurOrder: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSSalePurOrderAnalysis : DataSet
    {
        public DSSalePurOrderAnalysis() : base("DSSalePurOrderAnalysis")
        {
            tbl_GetOrderDetailsForPurchaseOrderAnalysis = Tables.Add("tbl_GetOrderDetailsForPurchaseOrderAnalysis");
        }

        public DataTable tbl_GetOrderDetailsForPurchaseOrderAnalysis { get; private set; }
    }
}
