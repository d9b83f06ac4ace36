namespace FentaNia.LanvaRio
{
    public partial class frmAccountGroup
    {
        // Language numbers of GV.Language.
        private enum LanguageOption { Guj = (int)GV.Language.Gujarati, Eng = (int)GV.Language.English, Hin = (int)GV.Language.Hindi }
    }
}
