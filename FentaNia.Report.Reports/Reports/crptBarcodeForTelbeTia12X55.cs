// Report class of the crptBarcodeForTelbeTia12X55 layout, created by frmBarcodeSingle, frmBox; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptBarcodeForTelbeTia12X55 : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptBarcodeForTelbeTia12X55() {
        }

        public override string ResourceName {
            get { return "crptBarcodeForTelbeTia12X55.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptBarcodeForTelbeTia12X55.rpt"; }
            set { }
        }
    }
}
