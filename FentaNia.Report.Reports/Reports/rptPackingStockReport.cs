// Report class of the rptPackingStockReport layout, created by frmRptPackingStock; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptPackingStockReport : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptPackingStockReport() {
        }

        public override string ResourceName {
            get { return "rptPackingStockReport.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptPackingStockReport.rpt"; }
            set { }
        }
    }
}
