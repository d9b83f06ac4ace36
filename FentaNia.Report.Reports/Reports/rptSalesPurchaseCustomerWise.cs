// Report class of the rptSalesPurchaseCustomerWise layout, created by frmSalesDetailsReport; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptSalesPurchaseCustomerWise : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptSalesPurchaseCustomerWise() {
        }

        public override string ResourceName {
            get { return "rptSalesPurchaseCustomerWise.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptSalesPurchaseCustomerWise.rpt"; }
            set { }
        }
    }
}
