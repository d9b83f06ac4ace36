// Report class of the crptDiamFittingTotalSummary layout, created by frmRptDiamFitting; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptDiamFittingTotalSummary : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptDiamFittingTotalSummary() {
        }

        public override string ResourceName {
            get { return "crptDiamFittingTotalSummary.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptDiamFittingTotalSummary.rpt"; }
            set { }
        }
    }
}
