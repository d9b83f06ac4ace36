// Report class of the CrptInterestVoucher layout, created by frmRptInterestVoucherNew; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class CrptInterestVoucher : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public CrptInterestVoucher() {
        }

        public override string ResourceName {
            get { return "CrptInterestVoucher.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.CrptInterestVoucher.rpt"; }
            set { }
        }
    }
}
