// Report class of the rptStockSummaryInDoz layout, created by frmRptStockSummary; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptStockSummaryInDoz : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptStockSummaryInDoz() {
        }

        public override string ResourceName {
            get { return "rptStockSummaryInDoz.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptStockSummaryInDoz.rpt"; }
            set { }
        }
    }
}
