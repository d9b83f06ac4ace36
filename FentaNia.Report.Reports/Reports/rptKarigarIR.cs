// Report class of the rptKarigarIR layout, created by frmRptAcidDrum, frmRptAdvMelting, frmRptKarigarIR, frmRptMelting, frmRptNachak, frmRptOrder, frmRptPairingAndChecking, frmRptRollPress, frmRptSalesDetails, frmRptSalesRegisterBillWise, frmRptSalesRegisterCityWise, frmRptSalesRegisterDayWise, frmRptSalesRegisterItemWise, frmRptSalesRegisterMonthWise, frmRptSalesRegisterPartyWise, frmRptSalesRegisterStatewise, frmRptSalesRegisterYearWise, frmRptVibratore; the .rpt layout itself is not in the repository.
namespace FentaNia.Report.Reports {

    public class rptKarigarIR : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public rptKarigarIR() {
        }

        public override string ResourceName {
            get { return "rptKarigarIR.rpt"; }
            set { }
        }

        public override bool NewGenerator {
            get { return true; }
            set { }
        }

        public override string FullResourceName {
            get { return "FentaNia.Report.Reports.rptKarigarIR.rpt"; }
            set { }
        }
    }
}
