// Report class of the rptItemList layout, created by frmRptIPriceList, frmRptItemList, frmRptItemSaleRate; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptItemList : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptItemList() {
        }

        public override string ResourceName {
            get { return "rptItemList.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptItemList.rpt"; }
            set { }
        }
    }
}
