// Report class of the rptItemWiseKarigarStock layout, created by frmItem2WiseKarigarStock, frmItemWiseKarigarStock; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptItemWiseKarigarStock : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptItemWiseKarigarStock() {
        }

        public override string ResourceName {
            get { return "rptItemWiseKarigarStock.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptItemWiseKarigarStock.rpt"; }
            set { }
        }
    }
}
