// Report class of the rptCreditReportRGPOnlyPending layout, created by frmRptCreditReportRGP; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptCreditReportRGPOnlyPending : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptCreditReportRGPOnlyPending() {
        }

        public override string ResourceName {
            get { return "rptCreditReportRGPOnlyPending.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptCreditReportRGPOnlyPending.rpt"; }
            set { }
        }
    }
}
