// Typed DataSet DSDiaFittingMonthlySummary of frmRptDiamFitting: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSDiaFittingMonthlySummary : DataSet
    {
        public DSDiaFittingMonthlySummary() : base("DSDiaFittingMonthlySummary")
        {
            tblDiaFittingMonthlySummaryReport = Tables.Add("tblDiaFittingMonthlySummaryReport");
        }

        public DataTable tblDiaFittingMonthlySummaryReport { get; private set; }
    }
}
