// Report class of the CrptGSTR4MTJ layout, created by CachedCrptGSTR4MTJ, frmCRptGSTR4; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class CrptGSTR4MTJ : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public CrptGSTR4MTJ() {
        }

        public override string ResourceName {
            get { return "CrptGSTR4MTJ.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.CrptGSTR4MTJ.rpt"; }
            set { }
        }
    }
}
