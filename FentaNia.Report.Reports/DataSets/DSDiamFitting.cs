// Typed DataSet DSDiamFitting of frmDiamondFitting, frmRptDiamFitting: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSDiamFitting : DataSet
    {
        public DSDiamFitting() : base("DSDiamFitting")
        {
            dtDiamFittingDetail = Tables.Add("dtDiamFittingDetail");
            tblDiaFittingReport = Tables.Add("tblDiaFittingReport");
            tblDiaFittingReportDetailSummary = Tables.Add("tblDiaFittingReportDetailSummary");
        }

        public DataTable dtDiamFittingDetail { get; private set; }

        public DataTable tblDiaFittingReport { get; private set; }

        public DataTable tblDiaFittingReportDetailSummary { get; private set; }
    }
}
