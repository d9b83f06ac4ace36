// Report class of the rptBillItemWiseBarcode layout, created by frmRptBill; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptBillItemWiseBarcode : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptBillItemWiseBarcode() {
        }

        public override string ResourceName {
            get { return "rptBillItemWiseBarcode.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptBillItemWiseBarcode.rpt"; }
            set { }
        }
    }
}
