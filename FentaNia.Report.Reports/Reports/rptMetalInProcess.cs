// Report class of the rptMetalInProcess layout, created by frmRptMetalInProcess; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptMetalInProcess : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptMetalInProcess() {
        }

        public override string ResourceName {
            get { return "rptMetalInProcess.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptMetalInProcess.rpt"; }
            set { }
        }
    }
}
