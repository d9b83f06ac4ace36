// Report class of the rptStockSummaryWithQtyPerPack layout, created by frmRptStockSummaryNew; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptStockSummaryWithQtyPerPack : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptStockSummaryWithQtyPerPack() {
        }

        public override string ResourceName {
            get { return "rptStockSummaryWithQtyPerPack.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptStockSummaryWithQtyPerPack.rpt"; }
            set { }
        }
    }
}
