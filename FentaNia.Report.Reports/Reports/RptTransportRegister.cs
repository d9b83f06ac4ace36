// Report class of the RptTransportRegister layout, created by frmRptRegisterForTransportRegister; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class RptTransportRegister : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public RptTransportRegister() {
        }

        public override string ResourceName {
            get { return "RptTransportRegister.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.RptTransportRegister.rpt"; }
            set { }
        }
    }
}
