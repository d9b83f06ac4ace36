// Typed DataSet DSAdvMelting of frmRptAdvMelting: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSAdvMelting : DataSet
    {
        public DSAdvMelting() : base("DSAdvMelting")
        {
            AdvMelting = Tables.Add("AdvMelting");
            AdvMeltingIssue = Tables.Add("AdvMeltingIssue");
            AdvMeltingOrder = Tables.Add("AdvMeltingOrder");
        }

        public DataTable AdvMelting { get; private set; }

        public DataTable AdvMeltingIssue { get; private set; }

        public DataTable AdvMeltingOrder { get; private set; }
    }
}
