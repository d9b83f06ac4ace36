// Report class of the crptInvoiceWithNoTouch layout, created by frmEARptCryInvoice; the .rpt layout itself is not in the repository.
namespace FentaNia.LanvaRio {

    public class crptInvoiceWithNoTouch : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptInvoiceWithNoTouch() {
        }

        public override string ResourceName {
            get { return "crptInvoiceWithNoTouch.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.LanvaRio.crptInvoiceWithNoTouch.rpt"; }
            set { }
        }
    }
}
