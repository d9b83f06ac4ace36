// Report class of the rptPayReceipt layout, created by frmRptAcidDrum, frmRptAdvMelting, frmRptCasting, frmRptInterestVoucherNew, frmRptKarigarIR, frmRptMelting, frmRptNachak, frmRptOrder, frmRptPairingAndChecking, frmRptPaymentReceipt, frmRptRollPress, frmRptSalesDetails, frmRptSalesRegisterBillWise, frmRptSalesRegisterCityWise, frmRptSalesRegisterDayWise, frmRptSalesRegisterItemWise, frmRptSalesRegisterMonthWise, frmRptSalesRegisterPartyWise, frmRptSalesRegisterStatewise, frmRptSalesRegisterYearWise, frmRptVibratore; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptPayReceipt : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptPayReceipt() {
        }

        public override string ResourceName {
            get { return "rptPayReceipt.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptPayReceipt.rpt"; }
            set { }
        }
    }
}
