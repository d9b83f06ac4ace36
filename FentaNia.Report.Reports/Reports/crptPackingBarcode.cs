// Report class of the crptPackingBarcode layout, created by frmPackingBarcode; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptPackingBarcode : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptPackingBarcode() {
        }

        public override string ResourceName {
            get { return "crptPackingBarcode.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptPackingBarcode.rpt"; }
            set { }
        }
    }
}
