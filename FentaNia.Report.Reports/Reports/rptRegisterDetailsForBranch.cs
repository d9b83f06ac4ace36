// Report class of the rptRegisterDetailsForBranch layout, created by frmRptRegisterForBranch; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptRegisterDetailsForBranch : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptRegisterDetailsForBranch() {
        }

        public override string ResourceName {
            get { return "rptRegisterDetailsForBranch.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptRegisterDetailsForBranch.rpt"; }
            set { }
        }
    }
}
