// Report class of the rptKarigarOnlyIssue_ layout, created by frmKarigarOnlyIssueReport; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptKarigarOnlyIssue_ : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptKarigarOnlyIssue_() {
        }

        public override string ResourceName {
            get { return "rptKarigarOnlyIssue_.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptKarigarOnlyIssue_.rpt"; }
            set { }
        }
    }
}
