// Report class of the RptVoucherRegisterForBranch layout, created by frmRptVoucherRegister; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class RptVoucherRegisterForBranch : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public RptVoucherRegisterForBranch() {
        }

        public override string ResourceName {
            get { return "RptVoucherRegisterForBranch.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.RptVoucherRegisterForBranch.rpt"; }
            set { }
        }
    }
}
