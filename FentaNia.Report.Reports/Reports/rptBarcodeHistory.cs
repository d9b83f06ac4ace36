// Report class of the rptBarcodeHistory layout, created by frmRptBarcodeHistoryMgmt; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptBarcodeHistory : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptBarcodeHistory() {
        }

        public override string ResourceName {
            get { return "rptBarcodeHistory.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptBarcodeHistory.rpt"; }
            set { }
        }
    }
}
