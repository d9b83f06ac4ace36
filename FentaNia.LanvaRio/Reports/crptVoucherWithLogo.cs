// Report class of the crptVoucherWithLogo layout, created by frmEARptCryVoucher; the .rpt layout itself is not in the repository.
namespace FentaNia.LanvaRio {

    public class crptVoucherWithLogo : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptVoucherWithLogo() {
        }

        public override string ResourceName {
            get { return "crptVoucherWithLogo.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.LanvaRio.crptVoucherWithLogo.rpt"; }
            set { }
        }
    }
}
