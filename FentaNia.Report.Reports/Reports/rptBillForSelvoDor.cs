// Report class of the rptBillForSelvoDor layout, created by frmRptBill; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptBillForSelvoDor : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptBillForSelvoDor() {
        }

        public override string ResourceName {
            get { return "rptBillForSelvoDor.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptBillForSelvoDor.rpt"; }
            set { }
        }
    }
}
