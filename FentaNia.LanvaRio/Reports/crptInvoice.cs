// Report class of the crptInvoice layout, created by frmEARptCryInvoice; the .rpt layout itself is not in the repository.
namespace FentaNia.LanvaRio {

    public class crptInvoice : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptInvoice() {
        }

        public override string ResourceName {
            get { return "crptInvoice.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.LanvaRio.crptInvoice.rpt"; }
            set { }
        }
    }
}
