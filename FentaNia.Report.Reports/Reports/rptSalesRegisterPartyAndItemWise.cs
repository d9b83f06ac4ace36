// Report class of the rptSalesRegisterPartyAndItemWise layout, created by frmRptSalesDetails, frmRptSalesRegisterItemWise; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptSalesRegisterPartyAndItemWise : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptSalesRegisterPartyAndItemWise() {
        }

        public override string ResourceName {
            get { return "rptSalesRegisterPartyAndItemWise.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptSalesRegisterPartyAndItemWise.rpt"; }
            set { }
        }
    }
}
