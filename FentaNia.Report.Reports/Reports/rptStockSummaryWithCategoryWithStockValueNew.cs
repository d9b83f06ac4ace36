// Report class of the rptStockSummaryWithCategoryWithStockValueNew layout, created by frmRptStockSummaryNew, frmStockReconciliationNew, frmStockReconciliationNewForUlti; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptStockSummaryWithCategoryWithStockValueNew : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptStockSummaryWithCategoryWithStockValueNew() {
        }

        public override string ResourceName {
            get { return "rptStockSummaryWithCategoryWithStockValueNew.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptStockSummaryWithCategoryWithStockValueNew.rpt"; }
            set { }
        }
    }
}
