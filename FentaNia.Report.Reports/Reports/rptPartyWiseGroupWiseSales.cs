// Report class of the rptPartyWiseGroupWiseSales layout, created by frmRptSalesDetails, frmRptSalesRegisterItemWise; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptPartyWiseGroupWiseSales : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptPartyWiseGroupWiseSales() {
        }

        public override string ResourceName {
            get { return "rptPartyWiseGroupWiseSales.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptPartyWiseGroupWiseSales.rpt"; }
            set { }
        }
    }
}
