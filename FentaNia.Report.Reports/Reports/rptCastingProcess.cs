// Report class of the rptCastingProcess layout, created by frmRptCastingProcess; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptCastingProcess : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptCastingProcess() {
        }

        public override string ResourceName {
            get { return "rptCastingProcess.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptCastingProcess.rpt"; }
            set { }
        }
    }
}
