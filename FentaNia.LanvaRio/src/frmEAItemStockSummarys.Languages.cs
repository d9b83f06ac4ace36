namespace FentaNia.LanvaRio
{
    public partial class frmEAItemStockSummarys
    {
        // Language numbers of GV.Language.
        private enum Language { Gujarati = (int)GV.Language.Gujarati, English = (int)GV.Language.English, Hindi = (int)GV.Language.Hindi }
    }
}
