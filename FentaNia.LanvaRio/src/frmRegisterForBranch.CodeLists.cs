namespace FentaNia.LanvaRio
{
    // Language numbers as GV.LanguageID holds them (0 Gujarati, 1 English, 2 Hindi, as the login's language list gives them).
    public partial class frmRegisterForBranch
    {
        private enum Language { Gujarati = 0, English = 1, Hindi = 2 }
    }
}
