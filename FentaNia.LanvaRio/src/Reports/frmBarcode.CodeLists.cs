namespace FentaNia.LanvaRio.Reports
{
    public partial class frmBarcode
    {
        // Language numbers of GV.Language.
        private static class LanguagetMaster { public enum Language { Gujarati = GV.Language.Gujarati, English = GV.Language.English, Hindi = GV.Language.Hindi } }
    }
}
