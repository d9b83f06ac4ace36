// Typed DataSet DSMelting of : the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSMelting : DataSet
    {
        public DSMelting() : base("DSMelting")
        {
            Melting = Tables.Add("Melting");
            MeltingDetails = Tables.Add("MeltingDetails");
        }

        public DataTable Melting { get; private set; }

        public DataTable MeltingDetails { get; private set; }
    }
}
