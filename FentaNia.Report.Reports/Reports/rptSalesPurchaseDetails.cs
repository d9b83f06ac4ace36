// Report class of the rptSalesPurchaseDetails layout, created by frmSalesDetailsReport; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptSalesPurchaseDetails : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptSalesPurchaseDetails() {
        }

        public override string ResourceName {
            get { return "rptSalesPurchaseDetails.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptSalesPurchaseDetails.rpt"; }
            set { }
        }
    }
}
