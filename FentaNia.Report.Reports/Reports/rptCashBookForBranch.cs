// Report class of the rptCashBookForBranch layout, created by frmRptCashBook; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptCashBookForBranch : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptCashBookForBranch() {
        }

        public override string ResourceName {
            get { return "rptCashBookForBranch.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptCashBookForBranch.rpt"; }
            set { }
        }
    }
}
