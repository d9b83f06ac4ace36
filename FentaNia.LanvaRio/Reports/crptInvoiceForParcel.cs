// Report class of the crptInvoiceForParcel layout, created by frmEARptCryInvoice; the .rpt layout itself is not in the repository.
namespace FentaNia.LanvaRio {

    public class crptInvoiceForParcel : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptInvoiceForParcel() {
        }

        public override string ResourceName {
            get { return "crptInvoiceForParcel.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.LanvaRio.crptInvoiceForParcel.rpt"; }
            set { }
        }
    }
}
