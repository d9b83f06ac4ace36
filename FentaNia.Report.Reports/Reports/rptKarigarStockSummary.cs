// Report class of the rptKarigarStockSummary layout, created by frmProcessWiseKarigarStock; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptKarigarStockSummary : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptKarigarStockSummary() {
        }

        public override string ResourceName {
            get { return "rptKarigarStockSummary.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptKarigarStockSummary.rpt"; }
            set { }
        }
    }
}
