// Report class of the rptBillElsavikJalrera layout, created by frmRptBill; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptBillElsavikJalrera : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptBillElsavikJalrera() {
        }

        public override string ResourceName {
            get { return "rptBillElsavikJalrera.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptBillElsavikJalrera.rpt"; }
            set { }
        }
    }
}
