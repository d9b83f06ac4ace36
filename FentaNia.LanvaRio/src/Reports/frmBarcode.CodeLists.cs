namespace FentaNia.LanvaRio.Reports
{
    public partial class frmBarcode
    {
        // Language numbers of GV.Language.
        private static class LanguagetMaster { public enum Language { Gujarati = (int)GV.Language.Gujarati, English = (int)GV.Language.English, Hindi = (int)GV.Language.Hindi } }
    }
}
