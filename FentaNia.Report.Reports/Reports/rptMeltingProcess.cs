// Report class of the rptMeltingProcess layout, created by frmRptMeltingProcess; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptMeltingProcess : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptMeltingProcess() {
        }

        public override string ResourceName {
            get { return "rptMeltingProcess.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptMeltingProcess.rpt"; }
            set { }
        }
    }
}
