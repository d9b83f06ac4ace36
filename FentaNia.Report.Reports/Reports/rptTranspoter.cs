// Report class of the rptTranspoter layout, created by frmRptTranspoter; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptTranspoter : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptTranspoter() {
        }

        public override string ResourceName {
            get { return "rptTranspoter.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptTranspoter.rpt"; }
            set { }
        }
    }
}
