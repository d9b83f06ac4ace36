// Report class of the rptItemWiseSummary layout, created by frmRptItemWiseSummaryForKarigar; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptItemWiseSummary : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptItemWiseSummary() {
        }

        public override string ResourceName {
            get { return "rptItemWiseSummary.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptItemWiseSummary.rpt"; }
            set { }
        }
    }
}
