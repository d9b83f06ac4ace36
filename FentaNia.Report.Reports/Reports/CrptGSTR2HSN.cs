// Report class of the CrptGSTR2HSN layout, created by frmCRptGSTR2; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class CrptGSTR2HSN : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public CrptGSTR2HSN() {
        }

        public override string ResourceName {
            get { return "CrptGSTR2HSN.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.CrptGSTR2HSN.rpt"; }
            set { }
        }
    }
}
