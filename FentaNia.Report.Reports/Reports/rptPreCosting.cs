// Report class of the rptPreCosting layout, created by frmRptPreCostingMaster; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptPreCosting : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptPreCosting() {
        }

        public override string ResourceName {
            get { return "rptPreCosting.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptPreCosting.rpt"; }
            set { }
        }
    }
}
