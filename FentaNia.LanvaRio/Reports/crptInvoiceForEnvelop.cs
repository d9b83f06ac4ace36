// Report class of the crptInvoiceForEnvelop layout, created by frmEARptCryInvoice; the .rpt layout itself is not in the repository.
namespace FentaNia.LanvaRio {

    public class crptInvoiceForEnvelop : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptInvoiceForEnvelop() {
        }

        public override string ResourceName {
            get { return "crptInvoiceForEnvelop.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.LanvaRio.crptInvoiceForEnvelop.rpt"; }
            set { }
        }
    }
}
