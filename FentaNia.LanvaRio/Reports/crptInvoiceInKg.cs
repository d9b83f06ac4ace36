// Report class of the crptInvoiceInKg layout, created by frmEARptCryInvoice; the .rpt layout itself is not in the repository.
namespace FentaNia.LanvaRio {

    public class crptInvoiceInKg : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptInvoiceInKg() {
        }

        public override string ResourceName {
            get { return "crptInvoiceInKg.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.LanvaRio.crptInvoiceInKg.rpt"; }
            set { }
        }
    }
}
