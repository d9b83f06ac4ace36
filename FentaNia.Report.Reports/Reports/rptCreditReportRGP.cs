// Report class of the rptCreditReportRGP layout, created by frmRptCreditReportRGP; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptCreditReportRGP : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptCreditReportRGP() {
        }

        public override string ResourceName {
            get { return "rptCreditReportRGP.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptCreditReportRGP.rpt"; }
            set { }
        }
    }
}
