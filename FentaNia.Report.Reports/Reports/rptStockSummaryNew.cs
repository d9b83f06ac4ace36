// Report class of the rptStockSummaryNew layout, created by frmRptStockSummaryNew, frmStockReconciliationNew, frmStockReconciliationNewForUlti; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptStockSummaryNew : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptStockSummaryNew() {
        }

        public override string ResourceName {
            get { return "rptStockSummaryNew.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptStockSummaryNew.rpt"; }
            set { }
        }
    }
}
