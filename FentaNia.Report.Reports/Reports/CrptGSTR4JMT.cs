// Report class of the CrptGSTR4JMT layout, created by frmCRptGSTR4; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class CrptGSTR4JMT : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public CrptGSTR4JMT() {
        }

        public override string ResourceName {
            get { return "CrptGSTR4JMT.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.CrptGSTR4JMT.rpt"; }
            set { }
        }
    }
}
