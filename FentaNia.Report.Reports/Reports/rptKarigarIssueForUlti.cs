// Report class of the rptKarigarIssueForUlti layout, created by frmRptKarigarIssueInProcess; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptKarigarIssueForUlti : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptKarigarIssueForUlti() {
        }

        public override string ResourceName {
            get { return "rptKarigarIssueForUlti.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptKarigarIssueForUlti.rpt"; }
            set { }
        }
    }
}
