// Report class of the CrptOrder layout, created by frmRptOrder; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class CrptOrder : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public CrptOrder() {
        }

        public override string ResourceName {
            get { return "CrptOrder.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.CrptOrder.rpt"; }
            set { }
        }
    }
}
