// Report class of the CrptAccountSummary layout, created by frmEACRptAccSummary; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class CrptAccountSummary : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public CrptAccountSummary() {
        }

        public override string ResourceName {
            get { return "CrptAccountSummary.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.CrptAccountSummary.rpt"; }
            set { }
        }
    }
}
