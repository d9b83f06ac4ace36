// Report class of the rptKarigarIssueReceiptWihQtyUnit layout, created by frmRptKarigarIR; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptKarigarIssueReceiptWihQtyUnit : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptKarigarIssueReceiptWihQtyUnit() {
        }

        public override string ResourceName {
            get { return "rptKarigarIssueReceiptWihQtyUnit.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptKarigarIssueReceiptWihQtyUnit.rpt"; }
            set { }
        }
    }
}
