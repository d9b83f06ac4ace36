// Report class of the RptGSTR9B layout, created by frmRptGSTR9; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class RptGSTR9B : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public RptGSTR9B() {
        }

        public override string ResourceName {
            get { return "RptGSTR9B.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.RptGSTR9B.rpt"; }
            set { }
        }
    }
}
