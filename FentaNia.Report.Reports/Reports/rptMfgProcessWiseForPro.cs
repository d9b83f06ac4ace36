// Report class of the rptMfgProcessWiseForPro layout, created by frmRptMfgProcessWiseForPro; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptMfgProcessWiseForPro : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptMfgProcessWiseForPro() {
        }

        public override string ResourceName {
            get { return "rptMfgProcessWiseForPro.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptMfgProcessWiseForPro.rpt"; }
            set { }
        }
    }
}
