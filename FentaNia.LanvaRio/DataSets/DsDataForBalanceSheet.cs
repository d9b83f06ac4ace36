// Typed DataSet DsDataForBalanceSheet of frmEARptBalanceSheets, frmEARptProfit, frmEARptRateCalc: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.LanvaRio.Reports
{
    public class DsDataForBalanceSheet : DataSet
    {
        public DsDataForBalanceSheet() : base("DsDataForBalanceSheet")
        {
            tblGetDataForBalanceSheet = Tables.Add("tblGetDataForBalanceSheet");
        }

        public DataTable tblGetDataForBalanceSheet { get; private set; }
    }
}
