// Report class of the rptMetalBook layout, created by frmRptMetalBook; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptMetalBook : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptMetalBook() {
        }

        public override string ResourceName {
            get { return "rptMetalBook.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptMetalBook.rpt"; }
            set { }
        }
    }
}
