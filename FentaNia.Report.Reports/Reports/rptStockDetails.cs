// Report class of the rptStockDetails layout, created by frmRptStockDetails; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptStockDetails : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptStockDetails() {
        }

        public override string ResourceName {
            get { return "rptStockDetails.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptStockDetails.rpt"; }
            set { }
        }
    }
}
