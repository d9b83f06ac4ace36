// Report class of the crptDiamFittingDiamondSummary layout, created by frmRptDiamFitting; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptDiamFittingDiamondSummary : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptDiamFittingDiamondSummary() {
        }

        public override string ResourceName {
            get { return "crptDiamFittingDiamondSummary.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptDiamFittingDiamondSummary.rpt"; }
            set { }
        }
    }
}
