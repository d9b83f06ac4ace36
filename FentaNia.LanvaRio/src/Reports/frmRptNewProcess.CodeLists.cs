namespace FentaNia.LanvaRio.Reports
{
    // Code lists of frmRptNewProcess: process types of ProcessTypeForMainUlti (casting 5, vibrator 15; repair takes a number no process uses); return kinds of ProcessDetailNew.RetTypeID as frmCastingProcess reads them (0 item, 1 scrap, 2 exchange, 3 repair, 4 added scrap, 6 received return) and IRTypeID 1 (return); its page number (one no other page uses).
    public partial class frmRptNewProcess
    {
        private enum ProcessList { CastingDelivery = 5, CVibratore = 15, Repair = 32 }
        private enum RetTypeList { None = 0, Received = 1, ExchangeSale = 2, Repair = 3, Scrap = 4, ReceivedReturn = 6 }
        private enum IRTypeList { Metal = 1 }
        private enum PageList { Process = 70 }
    }
}
