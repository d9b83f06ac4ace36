// Report class of the rptMfgLotWise layout, created by frmRptBarcodeHistory, frmRptMasterPieceHistory, frmRptMfgLotWise; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptMfgLotWise : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptMfgLotWise() {
        }

        public override string ResourceName {
            get { return "rptMfgLotWise.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptMfgLotWise.rpt"; }
            set { }
        }
    }
}
