// Report class of the rptPayReceiptCombine_For_Talrizo layout, created by frmRptPaymentReceipt; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptPayReceiptCombine_For_Talrizo : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptPayReceiptCombine_For_Talrizo() {
        }

        public override string ResourceName {
            get { return "rptPayReceiptCombine_For_Talrizo.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptPayReceiptCombine_For_Talrizo.rpt"; }
            set { }
        }
    }
}
