// Report class of the rptBillForObdeDor layout, created by frmRptBill; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptBillForObdeDor : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptBillForObdeDor() {
        }

        public override string ResourceName {
            get { return "rptBillForObdeDor.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptBillForObdeDor.rpt"; }
            set { }
        }
    }
}
