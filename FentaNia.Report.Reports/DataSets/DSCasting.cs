// Typed DataSet DSCasting of frmRptCasting: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSCasting : DataSet
    {
        public DSCasting() : base("DSCasting")
        {
            Casting = Tables.Add("Casting");
            CastingDetails = Tables.Add("CastingDetails");
            CastingSilver = Tables.Add("CastingSilver");
        }

        public DataTable Casting { get; private set; }

        public DataTable CastingDetails { get; private set; }

        public DataTable CastingSilver { get; private set; }
    }
}
