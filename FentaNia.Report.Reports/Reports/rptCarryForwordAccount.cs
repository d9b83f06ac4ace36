// Report class of the rptCarryForwordAccount layout, created by frmRptAccountSummary, frmRptAccountSummaryForBranch; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptCarryForwordAccount : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptCarryForwordAccount() {
        }

        public override string ResourceName {
            get { return "rptCarryForwordAccount.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptCarryForwordAccount.rpt"; }
            set { }
        }
    }
}
