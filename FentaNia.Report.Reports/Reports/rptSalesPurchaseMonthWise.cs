// Report class of the rptSalesPurchaseMonthWise layout, created by frmSalesDetailsReport; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptSalesPurchaseMonthWise : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptSalesPurchaseMonthWise() {
        }

        public override string ResourceName {
            get { return "rptSalesPurchaseMonthWise.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptSalesPurchaseMonthWise.rpt"; }
            set { }
        }
    }
}
