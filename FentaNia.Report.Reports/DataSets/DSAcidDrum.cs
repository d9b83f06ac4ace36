// Typed DataSet DSAcidDrum of frmRptAcidDrum: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSAcidDrum : DataSet
    {
        public DSAcidDrum() : base("DSAcidDrum")
        {
            AcidDrum = Tables.Add("AcidDrum");
            AcidDrumIssue = Tables.Add("AcidDrumIssue");
        }

        public DataTable AcidDrum { get; private set; }

        public DataTable AcidDrumIssue { get; private set; }
    }
}
