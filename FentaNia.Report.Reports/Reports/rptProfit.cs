// Report class of the rptProfit layout, created by frmRptAccountSummary, frmRptAccountSummaryForBranch, frmRptProfitPro; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptProfit : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptProfit() {
        }

        public override string ResourceName {
            get { return "rptProfit.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptProfit.rpt"; }
            set { }
        }
    }
}
