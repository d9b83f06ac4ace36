// Report class of the rptItemTransactionSummary layout, created by frmRptItemTransactionSummary; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptItemTransactionSummary : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptItemTransactionSummary() {
        }

        public override string ResourceName {
            get { return "rptItemTransactionSummary.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptItemTransactionSummary.rpt"; }
            set { }
        }
    }
}
