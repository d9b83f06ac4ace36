// Report class of the rptRegisterSummoryForBranch layout, created by frmRptRegisterForBranch; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptRegisterSummoryForBranch : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptRegisterSummoryForBranch() {
        }

        public override string ResourceName {
            get { return "rptRegisterSummoryForBranch.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptRegisterSummoryForBranch.rpt"; }
            set { }
        }
    }
}
