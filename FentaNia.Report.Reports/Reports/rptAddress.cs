// Report class of the rptAddress layout, created by frmRptAddress; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptAddress : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptAddress() {
        }

        public override string ResourceName {
            get { return "rptAddress.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptAddress.rpt"; }
            set { }
        }
    }
}
