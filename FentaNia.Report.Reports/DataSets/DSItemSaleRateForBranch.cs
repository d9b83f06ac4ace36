// Typed DataSet DSItemSaleRateForBranch of frmRptItemSaleRateForBranch: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSItemSaleRateForBranch : DataSet
    {
        public DSItemSaleRateForBranch() : base("DSItemSaleRateForBranch")
        {
            tblItemSaleRateForBranch = Tables.Add("tblItemSaleRateForBranch");
        }

        public DataTable tblItemSaleRateForBranch { get; private set; }
    }
}
