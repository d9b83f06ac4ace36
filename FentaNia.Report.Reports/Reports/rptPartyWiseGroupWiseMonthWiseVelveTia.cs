// Report class of the rptPartyWiseGroupWiseMonthWiseVelveTia layout, created by frmRptSalesDetails, frmRptSalesRegisterItemWise; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptPartyWiseGroupWiseMonthWiseVelveTia : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptPartyWiseGroupWiseMonthWiseVelveTia() {
        }

        public override string ResourceName {
            get { return "rptPartyWiseGroupWiseMonthWiseVelveTia.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptPartyWiseGroupWiseMonthWiseVelveTia.rpt"; }
            set { }
        }
    }
}
