// Report class of the CrptGSTR2B2BUR layout, created by frmCRptGSTR2; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class CrptGSTR2B2BUR : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public CrptGSTR2B2BUR() {
        }

        public override string ResourceName {
            get { return "CrptGSTR2B2BUR.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.CrptGSTR2B2BUR.rpt"; }
            set { }
        }
    }
}
