// Report class of the rptBillA4 layout, created by frmRptBill; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptBillA4 : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptBillA4() {
        }

        public override string ResourceName {
            get { return "rptBillA4.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptBillA4.rpt"; }
            set { }
        }
    }
}
