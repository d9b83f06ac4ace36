namespace FentaNia.LanvaRio
{
    // Code lists of frmRptKarigarAcTFormat. RefTypes are those of
    // FentaNia.BLL.Enumerations.ReferenceType, process types those of ProcessTypeForMainUlti,
    // casting types frmCasting's 7 (issue) and 15 (receipt), and KarigarAc the karigars' account type (44, as
    // frmStockToProcess and the process screens list and make them).
    public partial class frmRptKarigarAcTFormat
    {
        private enum Account
        {
            Journal = 3, Payment = 5, Receipt = 6, StockToKarigar = 7, KarigarReceive = 8, KarigarIssue = 9,
            StockFromKarigar = 15, Purchase = 21, PurchaseReturn = 22, Sales = 25, SalesReturn = 26, ProcessReceive = 38
        }
        private enum ChkType { Mfg_Melting = 12, Mfg_Vibratore = 16, Mfg_Mel_Vib = 19 }
        private enum ProcessType { Gold_Melting = 4, Gold_Fitting = 13, Gold_Vibratore = 15 }
        private enum PurchaseSaleType { KarigarAc = 44, StockToKarigar = 7, StockFromKarigar = 15 }
    }
}
