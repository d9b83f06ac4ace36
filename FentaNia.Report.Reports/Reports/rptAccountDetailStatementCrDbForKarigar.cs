// Report class of the rptAccountDetailStatementCrDbForKarigar layout, created by frmRptAccountSummary, frmRptAccountSummaryForBranch; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptAccountDetailStatementCrDbForKarigar : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptAccountDetailStatementCrDbForKarigar() {
        }

        public override string ResourceName {
            get { return "rptAccountDetailStatementCrDbForKarigar.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptAccountDetailStatementCrDbForKarigar.rpt"; }
            set { }
        }
    }
}
