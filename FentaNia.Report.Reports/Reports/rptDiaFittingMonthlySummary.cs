// Report class of the rptDiaFittingMonthlySummary layout, created by frmRptDiamFitting; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptDiaFittingMonthlySummary : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptDiaFittingMonthlySummary() {
        }

        public override string ResourceName {
            get { return "rptDiaFittingMonthlySummary.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptDiaFittingMonthlySummary.rpt"; }
            set { }
        }
    }
}
