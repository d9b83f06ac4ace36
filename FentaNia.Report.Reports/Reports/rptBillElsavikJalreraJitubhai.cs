// Report class of the rptBillElsavikJalreraJitubhai layout, created by frmRptBill; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptBillElsavikJalreraJitubhai : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptBillElsavikJalreraJitubhai() {
        }

        public override string ResourceName {
            get { return "rptBillElsavikJalreraJitubhai.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptBillElsavikJalreraJitubhai.rpt"; }
            set { }
        }
    }
}
