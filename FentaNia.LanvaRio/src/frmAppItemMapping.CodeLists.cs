namespace FentaNia.LanvaRio
{
    public partial class frmAppItemMapping
    {
        // User-rights page (menu Tag 123).
        private enum AModules { AppItemMapping = 123 }
        // Language numbers of GV.Language. Arabic and Marathi have no number in it.
        private enum Language { Gujarati = GV.Language.Gujarati, English = GV.Language.English, Hindi = GV.Language.Hindi, Arabic = 3, Marathi = 4 }
    }
}
