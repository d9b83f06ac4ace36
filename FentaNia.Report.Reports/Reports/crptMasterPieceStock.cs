// Report class of the crptMasterPieceStock layout, created by frmRptMasterPieceStcok; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptMasterPieceStock : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptMasterPieceStock() {
        }

        public override string ResourceName {
            get { return "crptMasterPieceStock.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptMasterPieceStock.rpt"; }
            set { }
        }
    }
}
