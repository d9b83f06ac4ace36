// Report class of the rptDayBook layout, created by frmRptDayBook; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptDayBook : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptDayBook() {
        }

        public override string ResourceName {
            get { return "rptDayBook.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptDayBook.rpt"; }
            set { }
        }
    }
}
