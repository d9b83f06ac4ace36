// Report class of the rptKarigarIssue layout, created by frmRptKarigarIssue; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptKarigarIssue : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptKarigarIssue() {
        }

        public override string ResourceName {
            get { return "rptKarigarIssue.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptKarigarIssue.rpt"; }
            set { }
        }
    }
}
