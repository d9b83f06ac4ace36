// Report class of the rptAccountDetailStatementCrDbForCasting layout, created by frmRptAccountSummary, frmRptAccountSummaryForBranch; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptAccountDetailStatementCrDbForCasting : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptAccountDetailStatementCrDbForCasting() {
        }

        public override string ResourceName {
            get { return "rptAccountDetailStatementCrDbForCasting.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptAccountDetailStatementCrDbForCasting.rpt"; }
            set { }
        }
    }
}
