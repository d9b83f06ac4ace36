// Report class of the rptCasting layout, created by frmRptCasting; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptCasting : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptCasting() {
        }

        public override string ResourceName {
            get { return "rptCasting.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptCasting.rpt"; }
            set { }
        }
    }
}
