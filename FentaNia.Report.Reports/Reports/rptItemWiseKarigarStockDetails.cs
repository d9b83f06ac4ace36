// Report class of the rptItemWiseKarigarStockDetails layout, created by frmItem2WiseKarigarStock, frmItemWiseKarigarStock; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptItemWiseKarigarStockDetails : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptItemWiseKarigarStockDetails() {
        }

        public override string ResourceName {
            get { return "rptItemWiseKarigarStockDetails.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptItemWiseKarigarStockDetails.rpt"; }
            set { }
        }
    }
}
