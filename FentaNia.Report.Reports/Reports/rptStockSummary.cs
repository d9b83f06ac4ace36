// Report class of the rptStockSummary layout, created by frmRptAgeWiseDueList, frmRptAgeWiseDueList1, frmRptIPriceList, frmRptItemList, frmRptItemSaleRate, frmRptPackingAndOtherStock, frmRptProfit, frmRptReturnOfInvestment, frmRptRowMaterialStockSummary, frmRptStockLimit, frmRptStockSummary, frmStockReconciliationNew, frmStockReconciliationNewForUlti; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptStockSummary : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptStockSummary() {
        }

        public override string ResourceName {
            get { return "rptStockSummary.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptStockSummary.rpt"; }
            set { }
        }
    }
}
