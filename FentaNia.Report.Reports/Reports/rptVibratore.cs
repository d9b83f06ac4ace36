// Report class of the rptVibratore layout, created by frmRptMfgProcessWiseKasar, frmRptVibratore; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptVibratore : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptVibratore() {
        }

        public override string ResourceName {
            get { return "rptVibratore.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptVibratore.rpt"; }
            set { }
        }
    }
}
