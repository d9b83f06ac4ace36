// Report class of the rptAccountDetailsCompact layout, created by frmRptAccountSummary, frmRptAccountSummaryForBranch; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptAccountDetailsCompact : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptAccountDetailsCompact() {
        }

        public override string ResourceName {
            get { return "rptAccountDetailsCompact.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptAccountDetailsCompact.rpt"; }
            set { }
        }
    }
}
