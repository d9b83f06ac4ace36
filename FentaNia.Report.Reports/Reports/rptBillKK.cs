// Report class of the rptBillKK layout, created by frmRptBill; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptBillKK : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptBillKK() {
        }

        public override string ResourceName {
            get { return "rptBillKK.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptBillKK.rpt"; }
            set { }
        }
    }
}
