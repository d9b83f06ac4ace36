// Report class of the rptAccountDetailsCompactForVelveTiaNew layout, created by frmRptAccountSummary, frmRptAccountSummaryForBranch; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptAccountDetailsCompactForVelveTiaNew : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptAccountDetailsCompactForVelveTiaNew() {
        }

        public override string ResourceName {
            get { return "rptAccountDetailsCompactForVelveTiaNew.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptAccountDetailsCompactForVelveTiaNew.rpt"; }
            set { }
        }
    }
}
