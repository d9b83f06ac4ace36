// Report class of the rptStockSummaryForBranch layout, created by frmRptStockSummary; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptStockSummaryForBranch : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptStockSummaryForBranch() {
        }

        public override string ResourceName {
            get { return "rptStockSummaryForBranch.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptStockSummaryForBranch.rpt"; }
            set { }
        }
    }
}
