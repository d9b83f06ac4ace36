// Report class of the rptRowMatrialForElsavikJalrera layout, created by frmRptBill; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptRowMatrialForElsavikJalrera : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptRowMatrialForElsavikJalrera() {
        }

        public override string ResourceName {
            get { return "rptRowMatrialForElsavikJalrera.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptRowMatrialForElsavikJalrera.rpt"; }
            set { }
        }
    }
}
