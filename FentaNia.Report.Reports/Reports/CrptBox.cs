// Report class of the CrptBox layout, created by frmCRptBox; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class CrptBox : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public CrptBox() {
        }

        public override string ResourceName {
            get { return "CrptBox.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.CrptBox.rpt"; }
            set { }
        }
    }
}
