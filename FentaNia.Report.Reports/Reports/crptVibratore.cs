// Report class of the crptVibratore layout, created by frmRptCastingProcess, frmRptNewProcess; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptVibratore : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptVibratore() {
        }

        public override string ResourceName {
            get { return "crptVibratore.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptVibratore.rpt"; }
            set { }
        }
    }
}
