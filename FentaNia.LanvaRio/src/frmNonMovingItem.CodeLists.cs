namespace FentaNia.LanvaRio
{
    public partial class frmNonMovingItem
    {
        // Language numbers of GV.Language. Marathi has no number in it.
        private enum Language { Gujarati = (int)GV.Language.Gujarati, English = (int)GV.Language.English, Hindi = (int)GV.Language.Hindi, Marathi = 4 }
    }
}
