// Typed DataSet DSStockDetails of : the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSStockDetails : DataSet
    {
        public DSStockDetails() : base("DSStockDetails")
        {
            table = Tables.Add("table");
        }

        public DataTable table { get; private set; }
    }
}
