// Report class of the rptBranchDayBook layout, created by frmRptDayBook; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptBranchDayBook : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptBranchDayBook() {
        }

        public override string ResourceName {
            get { return "rptBranchDayBook.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptBranchDayBook.rpt"; }
            set { }
        }
    }
}
