// Report class of the crptGSTPurchase layout, created by frmEARptCrysGSTPurchase; the .rpt layout itself is not in the repository.
namespace FentaNia.LanvaRio {

    public class crptGSTPurchase : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptGSTPurchase() {
        }

        public override string ResourceName {
            get { return "crptGSTPurchase.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.LanvaRio.crptGSTPurchase.rpt"; }
            set { }
        }
    }
}
