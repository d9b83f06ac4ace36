// Report class of the CrptGSTR3B layout, created by frmCrptGSTR3; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class CrptGSTR3B : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public CrptGSTR3B() {
        }

        public override string ResourceName {
            get { return "CrptGSTR3B.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.CrptGSTR3B.rpt"; }
            set { }
        }
    }
}
