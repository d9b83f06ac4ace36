// Report class of the crptKasar layout, created by frmRptKarigarIssue, frmRptKarigarReceipt, frmRptKasar, frmRptPackingStock, frmRptPckingPendingBarcode, frmRptTourStockSummary; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptKasar : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptKasar() {
        }

        public override string ResourceName {
            get { return "crptKasar.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptKasar.rpt"; }
            set { }
        }
    }
}
