// Typed DataSet DSRateCutDetail of frmRptRateCutDetail: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSRateCutDetail : DataSet
    {
        public DSRateCutDetail() : base("DSRateCutDetail")
        {
            tblGetRateCutDetailForReport = Tables.Add("tblGetRateCutDetailForReport");
        }

        public DataTable tblGetRateCutDetailForReport { get; private set; }
    }
}
