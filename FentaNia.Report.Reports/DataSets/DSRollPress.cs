// Typed DataSet DSRollPress of frmRptRollPress: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSRollPress : DataSet
    {
        public DSRollPress() : base("DSRollPress")
        {
            RollPress = Tables.Add("RollPress");
            RollPressIssue = Tables.Add("RollPressIssue");
            RollPressOrder = Tables.Add("RollPressOrder");
        }

        public DataTable RollPress { get; private set; }

        public DataTable RollPressIssue { get; private set; }

        public DataTable RollPressOrder { get; private set; }
    }
}
