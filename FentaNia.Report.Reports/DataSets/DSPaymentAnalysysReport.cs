// Typed DataSet DSPaymentAnalysysReport of frmRptPaymentAnalysysReport: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSPaymentAnalysysReport : DataSet
    {
        public DSPaymentAnalysysReport() : base("DSPaymentAnalysysReport")
        {
            Main = Tables.Add("Main");
        }

        public DataTable Main { get; private set; }
    }
}
