// Report class of the rptSalesRegisterPartyWise layout, created by frmRptSalesDetails, frmRptSalesRegisterItemWise; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptSalesRegisterPartyWise : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptSalesRegisterPartyWise() {
        }

        public override string ResourceName {
            get { return "rptSalesRegisterPartyWise.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptSalesRegisterPartyWise.rpt"; }
            set { }
        }
    }
}
