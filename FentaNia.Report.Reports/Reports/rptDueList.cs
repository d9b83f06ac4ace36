// Report class of the rptDueList layout, created by frmRptDueListReport; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptDueList : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptDueList() {
        }

        public override string ResourceName {
            get { return "rptDueList.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptDueList.rpt"; }
            set { }
        }
    }
}
