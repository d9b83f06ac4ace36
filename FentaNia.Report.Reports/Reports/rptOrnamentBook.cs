// Report class of the rptOrnamentBook layout, created by frmRptMetalBook; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptOrnamentBook : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptOrnamentBook() {
        }

        public override string ResourceName {
            get { return "rptOrnamentBook.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptOrnamentBook.rpt"; }
            set { }
        }
    }
}
