// Report class of the rptBillElsavikJalreraVallavexBhai layout, created by frmRptBill; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptBillElsavikJalreraVallavexBhai : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptBillElsavikJalreraVallavexBhai() {
        }

        public override string ResourceName {
            get { return "rptBillElsavikJalreraVallavexBhai.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptBillElsavikJalreraVallavexBhai.rpt"; }
            set { }
        }
    }
}
