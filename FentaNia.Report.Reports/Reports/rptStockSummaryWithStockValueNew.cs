// Report class of the rptStockSummaryWithStockValueNew layout, created by frmRptStockSummaryNew, frmStockReconciliationNew, frmStockReconciliationNewForUlti; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptStockSummaryWithStockValueNew : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptStockSummaryWithStockValueNew() {
        }

        public override string ResourceName {
            get { return "rptStockSummaryWithStockValueNew.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptStockSummaryWithStockValueNew.rpt"; }
            set { }
        }
    }
}
