// Typed DataSet DSUpdateSpecialRate of frmRptUpdateSpecialRate: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSUpdateSpecialRate : DataSet
    {
        public DSUpdateSpecialRate() : base("DSUpdateSpecialRate")
        {
            tblGetCustRateForUpdateSpecialRate = Tables.Add("tblGetCustRateForUpdateSpecialRate");
        }

        public DataTable tblGetCustRateForUpdateSpecialRate { get; private set; }
    }
}
