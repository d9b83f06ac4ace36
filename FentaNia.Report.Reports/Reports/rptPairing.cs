// Report class of the rptPairing layout, created by frmRptPairingAndChecking; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptPairing : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptPairing() {
        }

        public override string ResourceName {
            get { return "rptPairing.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptPairing.rpt"; }
            set { }
        }
    }
}
