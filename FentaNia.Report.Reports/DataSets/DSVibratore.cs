// Typed DataSet DSVibratore of frmRptVibratore: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSVibratore : DataSet
    {
        public DSVibratore() : base("DSVibratore")
        {
            Vibratore = Tables.Add("Vibratore");
            Issue = Tables.Add("Issue");
            Receipt = Tables.Add("Receipt");
        }

        public DataTable Vibratore { get; private set; }

        public DataTable Issue { get; private set; }

        public DataTable Receipt { get; private set; }
    }
}
