// Typed DataSet DSPairingAndChecking of frmRptPairingAndChecking: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSPairingAndChecking : DataSet
    {
        public DSPairingAndChecking() : base("DSPairingAndChecking")
        {
            PairingAndChecking = Tables.Add("PairingAndChecking");
        }

        public DataTable PairingAndChecking { get; private set; }
    }
}
