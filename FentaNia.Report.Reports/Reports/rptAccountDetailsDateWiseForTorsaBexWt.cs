// Report class of the rptAccountDetailsDateWiseForTorsaBexWt layout, created by frmRptAccountSummary, frmRptAccountSummaryForBranch; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptAccountDetailsDateWiseForTorsaBexWt : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptAccountDetailsDateWiseForTorsaBexWt() {
        }

        public override string ResourceName {
            get { return "rptAccountDetailsDateWiseForTorsaBexWt.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptAccountDetailsDateWiseForTorsaBexWt.rpt"; }
            set { }
        }
    }
}
