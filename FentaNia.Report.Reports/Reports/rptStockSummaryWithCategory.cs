// Report class of the rptStockSummaryWithCategory layout, created by frmRptStockSummary; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptStockSummaryWithCategory : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptStockSummaryWithCategory() {
        }

        public override string ResourceName {
            get { return "rptStockSummaryWithCategory.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptStockSummaryWithCategory.rpt"; }
            set { }
        }
    }
}
