// Report class of the rptRowMaterialForElsavikPrilevikBhai layout, created by frmRptBill; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptRowMaterialForElsavikPrilevikBhai : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptRowMaterialForElsavikPrilevikBhai() {
        }

        public override string ResourceName {
            get { return "rptRowMaterialForElsavikPrilevikBhai.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptRowMaterialForElsavikPrilevikBhai.rpt"; }
            set { }
        }
    }
}
