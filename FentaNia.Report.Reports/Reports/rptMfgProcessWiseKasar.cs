// Report class of the rptMfgProcessWiseKasar layout, created by frmRptMfgProcessWiseKasar; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptMfgProcessWiseKasar : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptMfgProcessWiseKasar() {
        }

        public override string ResourceName {
            get { return "rptMfgProcessWiseKasar.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptMfgProcessWiseKasar.rpt"; }
            set { }
        }
    }
}
