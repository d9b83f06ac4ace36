// Report class of the rptBillForTorlalor layout, created by frmRptBill; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptBillForTorlalor : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptBillForTorlalor() {
        }

        public override string ResourceName {
            get { return "rptBillForTorlalor.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptBillForTorlalor.rpt"; }
            set { }
        }
    }
}
