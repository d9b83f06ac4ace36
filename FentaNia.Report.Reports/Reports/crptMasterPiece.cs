// Report class of the crptMasterPiece layout, created by frmRptMasterPieceHistory; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptMasterPiece : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptMasterPiece() {
        }

        public override string ResourceName {
            get { return "crptMasterPiece.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptMasterPiece.rpt"; }
            set { }
        }
    }
}
