// Report class of the rptCashBook layout, created by frmKarigarOnlyIssueReport, frmRptCashBook, frmRptItemTransactionSummary, frmRptKarigarStock; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptCashBook : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptCashBook() {
        }

        public override string ResourceName {
            get { return "rptCashBook.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptCashBook.rpt"; }
            set { }
        }
    }
}
