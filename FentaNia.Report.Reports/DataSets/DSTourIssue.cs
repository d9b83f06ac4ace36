// Typed DataSet DSTourIssue of : the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSTourIssue : DataSet
    {
        public DSTourIssue() : base("DSTourIssue")
        {
            Tour = Tables.Add("Tour");
            TourDetails = Tables.Add("TourDetails");
        }

        public DataTable Tour { get; private set; }

        public DataTable TourDetails { get; private set; }
    }
}
