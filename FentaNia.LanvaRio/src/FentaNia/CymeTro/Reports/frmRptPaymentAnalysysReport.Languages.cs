namespace FentaNia.CymeTro.Reports
{
    // Language numbers as GV.LanguageID holds them (0 Gujarati, 1 English, 2 Hindi, as the login's language list gives them); Marathi and Kannad follow them.
    public partial class frmRptPaymentAnalysysReport
    {
        private static class LgID { public const byte English = 1, Hindi = 2, Marathi = 3, Kannad = 4; }
    }
}
