namespace FentaNia.LanvaRio.Reports
{
    public partial class frmCrptBarcode
    {
        // Language numbers of GV.Language.
        private enum LanguageConstants { Gujarati = GV.Language.Gujarati, English = GV.Language.English, Hindi = GV.Language.Hindi }
        // Indexes of the rights array UserRightsMgmt.UserRights returns: add, modify, delete, view.
        private enum UserRights { Add = 0, Edit = 1, Delete = 2, ViewData = 3 }
    }
}
