// Report class of the rptAccountDetailsCompactForKarigar layout, created by frmRptAccountSummary, frmRptAccountSummaryForBranch; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptAccountDetailsCompactForKarigar : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptAccountDetailsCompactForKarigar() {
        }

        public override string ResourceName {
            get { return "rptAccountDetailsCompactForKarigar.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptAccountDetailsCompactForKarigar.rpt"; }
            set { }
        }
    }
}
