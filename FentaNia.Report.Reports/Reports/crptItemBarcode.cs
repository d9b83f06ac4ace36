// Report class of the crptItemBarcode layout, created by frmBox, frmRptItemBarcode; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptItemBarcode : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptItemBarcode() {
        }

        public override string ResourceName {
            get { return "crptItemBarcode.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptItemBarcode.rpt"; }
            set { }
        }
    }
}
