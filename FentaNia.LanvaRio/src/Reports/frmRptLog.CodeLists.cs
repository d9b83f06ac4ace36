namespace FentaNia.LanvaRio.Reports
{
    // Code lists of frmRptLog: Language numbers as GV.LanguageID holds them (0 Gujarati, 1 English, 2 Hindi, as the login's language list gives them); the index of the View right in the array UserRightsMgmt.UserRights returns; its page number (one no other page uses).
    public partial class frmRptLog
    {
        private enum enmLanguage { enmGujarati = 0, enmEnglish = 1, enmHindi = 2 }
        private enum enmUserRights { enmView = 3 }
        private enum enmRPT { RptLog = 36 }
    }
}
