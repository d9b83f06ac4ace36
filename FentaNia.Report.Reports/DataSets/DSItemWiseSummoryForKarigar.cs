// Typed DataSet DSItemWiseSummoryForKarigar of frmRptItemWiseSummaryForKarigar: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSItemWiseSummoryForKarigar : DataSet
    {
        public DSItemWiseSummoryForKarigar() : base("DSItemWiseSummoryForKarigar")
        {
            DtIssue = Tables.Add("DtIssue");
            DtReceipt = Tables.Add("DtReceipt");
        }

        public DataTable DtIssue { get; private set; }

        public DataTable DtReceipt { get; private set; }
    }
}
