// Typed DataSet DSPackingAndOtherStock of frmRptPackingAndOtherStock: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSPackingAndOtherStock : DataSet
    {
        public DSPackingAndOtherStock() : base("DSPackingAndOtherStock")
        {
            tbl_GetPackingAndOtherStockForReport = Tables.Add("tbl_GetPackingAndOtherStockForReport");
        }

        public DataTable tbl_GetPackingAndOtherStockForReport { get; private set; }
    }
}
