namespace FentaNia.LanvaRio.Reports
{
    // Code lists of frmRptUpdateSpecialRate: Language numbers as GV.LanguageID holds them (0 Gujarati, 1 English, 2 Hindi, as the login's language list gives them); the sale-order page number (frmOrder's 20).
    public partial class frmRptUpdateSpecialRate
    {
        private enum Language { Gujarati = 0, English = 1, Hindi = 2 }
        private enum Pages { SaleOrder = 20 }
    }
}
