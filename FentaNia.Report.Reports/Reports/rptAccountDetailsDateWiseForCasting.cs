// Report class of the rptAccountDetailsDateWiseForCasting layout, created by frmRptAccountSummary, frmRptAccountSummaryForBranch; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptAccountDetailsDateWiseForCasting : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptAccountDetailsDateWiseForCasting() {
        }

        public override string ResourceName {
            get { return "rptAccountDetailsDateWiseForCasting.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptAccountDetailsDateWiseForCasting.rpt"; }
            set { }
        }
    }
}
