namespace FentaNia.LanvaRio.Reports
{
    // Code lists of frmRptRateCutDetail: Language numbers as GV.LanguageID holds them (0 Gujarati, 1 English, 2 Hindi, as the login's language list gives them); RateCut is compared by its name with GV.RateCut.
    public partial class frmRptRateCutDetail
    {
        private enum Language { Gujrati = 0, English = 1, Hindi = 2 }
        private enum EnRateCut { RateCut }
    }
}
