// Report class of the RptVoucherRegister layout, created by frmRptVoucherRegister; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class RptVoucherRegister : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public RptVoucherRegister() {
        }

        public override string ResourceName {
            get { return "RptVoucherRegister.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.RptVoucherRegister.rpt"; }
            set { }
        }
    }
}
