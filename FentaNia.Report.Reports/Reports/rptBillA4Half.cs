// Report class of the rptBillA4Half layout, created by frmRptBill; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptBillA4Half : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptBillA4Half() {
        }

        public override string ResourceName {
            get { return "rptBillA4Half.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptBillA4Half.rpt"; }
            set { }
        }
    }
}
