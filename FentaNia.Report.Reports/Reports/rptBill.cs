// Report class of the rptBill layout, created by frmRptBill; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptBill : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptBill() {
        }

        public override string ResourceName {
            get { return "rptBill.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptBill.rpt"; }
            set { }
        }
    }
}
