// Report class of the crptFineDeposit layout, created by frmEARptCrysFineDeposite; the .rpt layout itself is not in the repository.
namespace FentaNia.LanvaRio {

    public class crptFineDeposit : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptFineDeposit() {
        }

        public override string ResourceName {
            get { return "crptFineDeposit.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.LanvaRio.crptFineDeposit.rpt"; }
            set { }
        }
    }
}
