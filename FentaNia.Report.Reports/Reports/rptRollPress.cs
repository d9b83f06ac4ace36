// Report class of the rptRollPress layout, created by frmRptRollPress; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptRollPress : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptRollPress() {
        }

        public override string ResourceName {
            get { return "rptRollPress.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptRollPress.rpt"; }
            set { }
        }
    }
}
