// Report class of the rptPackingPendingBarcodeNew layout, created by frmRptPckingPendingBarcode; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptPackingPendingBarcodeNew : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptPackingPendingBarcodeNew() {
        }

        public override string ResourceName {
            get { return "rptPackingPendingBarcodeNew.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptPackingPendingBarcodeNew.rpt"; }
            set { }
        }
    }
}
