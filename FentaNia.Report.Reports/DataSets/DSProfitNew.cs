// Typed DataSet DSProfitNew of frmRptProfit: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSProfitNew : DataSet
    {
        public DSProfitNew() : base("DSProfitNew")
        {
            tblProfit = Tables.Add("tblProfit");
        }

        public DataTable tblProfit { get; private set; }
    }
}
