namespace FentaNia.LanvaRio
{
    public partial class frmEAItemStockSummarys
    {
        // Language numbers of GV.Language.
        private enum Language { Gujarati = GV.Language.Gujarati, English = GV.Language.English, Hindi = GV.Language.Hindi }
    }
}
