// Report class of the rptAccountDetailStatementCrDb layout, created by frmRptAccountSummary, frmRptAccountSummaryForBranch; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptAccountDetailStatementCrDb : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptAccountDetailStatementCrDb() {
        }

        public override string ResourceName {
            get { return "rptAccountDetailStatementCrDb.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptAccountDetailStatementCrDb.rpt"; }
            set { }
        }
    }
}
