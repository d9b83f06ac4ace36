// Report class of the rptKarigarIROnlyIssue layout, created by frmRptKarigarIR; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptKarigarIROnlyIssue : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptKarigarIROnlyIssue() {
        }

        public override string ResourceName {
            get { return "rptKarigarIROnlyIssue.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptKarigarIROnlyIssue.rpt"; }
            set { }
        }
    }
}
