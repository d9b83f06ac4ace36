namespace FentaNia.LanvaRio
{
    public partial class frmNonMovingItem
    {
        // Language numbers of GV.Language. Marathi has no number in it.
        private enum Language { Gujarati = GV.Language.Gujarati, English = GV.Language.English, Hindi = GV.Language.Hindi, Marathi = 4 }
    }
}
