// Report class of the rptRowMaterialStockSummary layout, created by frmRptRowMaterialStockSummary; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptRowMaterialStockSummary : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptRowMaterialStockSummary() {
        }

        public override string ResourceName {
            get { return "rptRowMaterialStockSummary.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptRowMaterialStockSummary.rpt"; }
            set { }
        }
    }
}
