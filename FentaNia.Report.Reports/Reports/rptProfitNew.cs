// Report class of the rptProfitNew layout, created by frmRptProfit; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptProfitNew : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptProfitNew() {
        }

        public override string ResourceName {
            get { return "rptProfitNew.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptProfitNew.rpt"; }
            set { }
        }
    }
}
