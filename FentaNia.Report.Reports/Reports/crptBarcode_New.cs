// Report class of the crptBarcode_New layout, created by frmCrptBarcode; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptBarcode_New : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptBarcode_New() {
        }

        public override string ResourceName {
            get { return "crptBarcode_New.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptBarcode_New.rpt"; }
            set { }
        }
    }
}
