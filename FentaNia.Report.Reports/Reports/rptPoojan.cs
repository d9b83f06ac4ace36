// Report class of the rptPoojan layout, created by frmRptPoojan; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptPoojan : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptPoojan() {
        }

        public override string ResourceName {
            get { return "rptPoojan.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptPoojan.rpt"; }
            set { }
        }
    }
}
