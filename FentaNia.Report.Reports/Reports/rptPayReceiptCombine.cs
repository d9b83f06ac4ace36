// Report class of the rptPayReceiptCombine layout, created by frmRptPaymentReceipt; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptPayReceiptCombine : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptPayReceiptCombine() {
        }

        public override string ResourceName {
            get { return "rptPayReceiptCombine.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptPayReceiptCombine.rpt"; }
            set { }
        }
    }
}
