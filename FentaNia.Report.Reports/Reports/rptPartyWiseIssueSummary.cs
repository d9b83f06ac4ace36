// Report class of the rptPartyWiseIssueSummary layout, created by frmRptSalesDetails, frmRptSalesRegisterItemWise; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptPartyWiseIssueSummary : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptPartyWiseIssueSummary() {
        }

        public override string ResourceName {
            get { return "rptPartyWiseIssueSummary.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptPartyWiseIssueSummary.rpt"; }
            set { }
        }
    }
}
