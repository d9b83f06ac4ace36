// Report class of the rptSalesPurchaseTotal layout, created by frmSalesDetailsReport; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptSalesPurchaseTotal : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptSalesPurchaseTotal() {
        }

        public override string ResourceName {
            get { return "rptSalesPurchaseTotal.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptSalesPurchaseTotal.rpt"; }
            set { }
        }
    }
}
