// Report class of the rptStockLimit layout, created by frmRptStockLimit; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptStockLimit : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptStockLimit() {
        }

        public override string ResourceName {
            get { return "rptStockLimit.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptStockLimit.rpt"; }
            set { }
        }
    }
}
