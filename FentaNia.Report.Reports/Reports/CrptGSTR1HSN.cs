// Report class of the CrptGSTR1HSN layout, created by frmCRptGSTR2, frmEACRptGSTR1; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class CrptGSTR1HSN : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public CrptGSTR1HSN() {
        }

        public override string ResourceName {
            get { return "CrptGSTR1HSN.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.CrptGSTR1HSN.rpt"; }
            set { }
        }
    }
}
