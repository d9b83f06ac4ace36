// Report class of the rptPriceList layout, created by frmRptIPriceList; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptPriceList : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptPriceList() {
        }

        public override string ResourceName {
            get { return "rptPriceList.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptPriceList.rpt"; }
            set { }
        }
    }
}
