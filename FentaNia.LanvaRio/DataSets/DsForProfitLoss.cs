// Typed DataSet DsForProfitLoss of frmEARptProfit, frmEARptRateCalc: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.LanvaRio.Reports
{
    public class DsForProfitLoss : DataSet
    {
        public DsForProfitLoss() : base("DsForProfitLoss")
        {
            tblGetDataForProfitLoss = Tables.Add("tblGetDataForProfitLoss");
            tblGetDataForProfitLoss1 = Tables.Add("tblGetDataForProfitLoss1");
        }

        public DataTable tblGetDataForProfitLoss { get; private set; }

        public DataTable tblGetDataForProfitLoss1 { get; private set; }
    }
}
