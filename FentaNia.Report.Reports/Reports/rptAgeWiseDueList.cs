// Report class of the rptAgeWiseDueList layout, created by frmRptAgeWiseDueList; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptAgeWiseDueList : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptAgeWiseDueList() {
        }

        public override string ResourceName {
            get { return "rptAgeWiseDueList.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptAgeWiseDueList.rpt"; }
            set { }
        }
    }
}
