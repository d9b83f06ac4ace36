// Report class of the rptRateCut layout, created by frmRptRateCutDetail; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptRateCut : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptRateCut() {
        }

        public override string ResourceName {
            get { return "rptRateCut.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptRateCut.rpt"; }
            set { }
        }
    }
}
