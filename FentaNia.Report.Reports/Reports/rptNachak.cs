// Report class of the rptNachak layout, created by frmRptNachak; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptNachak : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptNachak() {
        }

        public override string ResourceName {
            get { return "rptNachak.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptNachak.rpt"; }
            set { }
        }
    }
}
