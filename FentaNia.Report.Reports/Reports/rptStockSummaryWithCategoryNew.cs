// Report class of the rptStockSummaryWithCategoryNew layout, created by frmRptStockSummaryNew, frmStockReconciliationNew, frmStockReconciliationNewForUlti; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptStockSummaryWithCategoryNew : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptStockSummaryWithCategoryNew() {
        }

        public override string ResourceName {
            get { return "rptStockSummaryWithCategoryNew.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptStockSummaryWithCategoryNew.rpt"; }
            set { }
        }
    }
}
