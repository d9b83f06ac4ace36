// Report class of the RptRegisterSummoryWithWeight layout, created by frmRptRegister; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class RptRegisterSummoryWithWeight : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public RptRegisterSummoryWithWeight() {
        }

        public override string ResourceName {
            get { return "RptRegisterSummoryWithWeight.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.RptRegisterSummoryWithWeight.rpt"; }
            set { }
        }
    }
}
