// Report class of the RptRegisterDetails layout, created by frmRptAccountSummary, frmRptAccountSummaryForBranch, frmRptKarigarIssue, frmRptKarigarIssueInProcess, frmRptKarigarReceipt, frmRptKarigarRegister, frmRptKasar, frmRptPackingStock, frmRptPckingPendingBarcode, frmRptRegister, frmRptRegisterForBranch, frmRptRegisterForTransportRegister, frmRptSalePurOrder, frmRptTourStockSummary; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class RptRegisterDetails : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public RptRegisterDetails() {
        }

        public override string ResourceName {
            get { return "RptRegisterDetails.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.RptRegisterDetails.rpt"; }
            set { }
        }
    }
}
