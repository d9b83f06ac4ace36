// Report class of the RptRegisterSummory layout, created by frmRptRegister; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class RptRegisterSummory : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public RptRegisterSummory() {
        }

        public override string ResourceName {
            get { return "RptRegisterSummory.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.RptRegisterSummory.rpt"; }
            set { }
        }
    }
}
