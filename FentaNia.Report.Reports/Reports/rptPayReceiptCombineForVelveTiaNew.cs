// Report class of the rptPayReceiptCombineForVelveTiaNew layout, created by frmRptPaymentReceipt; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptPayReceiptCombineForVelveTiaNew : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptPayReceiptCombineForVelveTiaNew() {
        }

        public override string ResourceName {
            get { return "rptPayReceiptCombineForVelveTiaNew.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptPayReceiptCombineForVelveTiaNew.rpt"; }
            set { }
        }
    }
}
