// Report class of the crptInvoiceWithDynamicLogo layout, created by frmEARptCryInvoice; the .rpt layout itself is not in the repository.
namespace FentaNia.LanvaRio {

    public class crptInvoiceWithDynamicLogo : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptInvoiceWithDynamicLogo() {
        }

        public override string ResourceName {
            get { return "crptInvoiceWithDynamicLogo.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.LanvaRio.crptInvoiceWithDynamicLogo.rpt"; }
            set { }
        }
    }
}
