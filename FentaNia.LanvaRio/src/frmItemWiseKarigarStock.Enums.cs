namespace FentaNia.LanvaRio
{
    public partial class frmItemWiseKarigarStock
    {
        // Language numbers of GV.Language.
        private enum Language { Gujarati = GV.Language.Gujarati, English = GV.Language.English, Hindi = GV.Language.Hindi }
        // User-rights page (menu Tag 49) and gcKarigarTypeID of a row: 1 loss (jamdar), 2 gain (karigar).
        private enum Menus { KarigarWiseStock = 49 }
        private enum KarigarType { Jamdar = 1, Karigar = 2 }
    }
}
