// Typed DataSet DSGetItemStockLimit of frmRptStockLimit: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSGetItemStockLimit : DataSet
    {
        public DSGetItemStockLimit() : base("DSGetItemStockLimit")
        {
            ItemStockLimit = Tables.Add("ItemStockLimit");
        }

        public DataTable ItemStockLimit { get; private set; }
    }
}
