namespace FentaNia.LanvaRio
{
    public partial class frmAccountGroup
    {
        // Language numbers of GV.Language.
        private enum LanguageOption { Guj = GV.Language.Gujarati, Eng = GV.Language.English, Hin = GV.Language.Hindi }
    }
}
