// Report class of the crptVoucher layout, created by frmEARptCryVoucher; the .rpt layout itself is not in the repository.
namespace FentaNia.LanvaRio {

    public class crptVoucher : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptVoucher() {
        }

        public override string ResourceName {
            get { return "crptVoucher.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.LanvaRio.crptVoucher.rpt"; }
            set { }
        }
    }
}
