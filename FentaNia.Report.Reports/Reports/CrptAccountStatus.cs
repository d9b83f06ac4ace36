// Report class of the CrptAccountStatus layout, created by frmEACRptAccountStatus; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class CrptAccountStatus : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public CrptAccountStatus() {
        }

        public override string ResourceName {
            get { return "CrptAccountStatus.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.CrptAccountStatus.rpt"; }
            set { }
        }
    }
}
