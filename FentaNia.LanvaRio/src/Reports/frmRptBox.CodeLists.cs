namespace FentaNia.LanvaRio.Reports
{
    // Code lists of frmRptBox: Language numbers as GV.LanguageID holds them (0 Gujarati, 1 English, 2 Hindi, as the login's language list gives them); Stock is the active-item status ItemMaster.GetItemForSale takes.
    public partial class frmRptBox
    {
        private enum LanguageOptions { Gujarati = 0, English = 1, Hindi = 2 }
        private enum StockItem { Stock = 1 }
    }
}
