// Report class of the rptAccountDetailsDateWise layout, created by frmRptAccountSummary, frmRptAccountSummaryForBranch; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptAccountDetailsDateWise : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptAccountDetailsDateWise() {
        }

        public override string ResourceName {
            get { return "rptAccountDetailsDateWise.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptAccountDetailsDateWise.rpt"; }
            set { }
        }
    }
}
