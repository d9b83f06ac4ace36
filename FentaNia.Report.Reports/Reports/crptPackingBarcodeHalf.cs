// Report class of the crptPackingBarcodeHalf layout, created by frmPackingBarcode; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptPackingBarcodeHalf : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptPackingBarcodeHalf() {
        }

        public override string ResourceName {
            get { return "crptPackingBarcodeHalf.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptPackingBarcodeHalf.rpt"; }
            set { }
        }
    }
}
