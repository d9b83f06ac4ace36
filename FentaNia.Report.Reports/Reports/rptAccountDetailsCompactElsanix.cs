// Report class of the rptAccountDetailsCompactElsanix layout, created by frmRptAccountSummary, frmRptAccountSummaryForBranch; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptAccountDetailsCompactElsanix : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptAccountDetailsCompactElsanix() {
        }

        public override string ResourceName {
            get { return "rptAccountDetailsCompactElsanix.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptAccountDetailsCompactElsanix.rpt"; }
            set { }
        }
    }
}
