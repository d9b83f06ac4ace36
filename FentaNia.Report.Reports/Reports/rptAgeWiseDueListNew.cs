// Report class of the rptAgeWiseDueListNew layout, created by frmRptAgeWiseDueList1; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptAgeWiseDueListNew : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptAgeWiseDueListNew() {
        }

        public override string ResourceName {
            get { return "rptAgeWiseDueListNew.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptAgeWiseDueListNew.rpt"; }
            set { }
        }
    }
}
