// Report class of the crptItemSaleRateForBranch layout, created by frmRptItemSaleRate, frmRptItemSaleRateForBranch; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class crptItemSaleRateForBranch : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public crptItemSaleRateForBranch() {
        }

        public override string ResourceName {
            get { return "crptItemSaleRateForBranch.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.crptItemSaleRateForBranch.rpt"; }
            set { }
        }
    }
}
