namespace FentaNia.LanvaRio.Reports
{
    // Code lists of frmStockReconciliationNewForUlti: Language numbers as GV.LanguageID holds them (0 Gujarati, 1 English, 2 Hindi, as the login's language list gives them); the index of the View right in the array UserRightsMgmt.UserRights returns; the regular category type (1, as other callers of GetCategory pass); the active-item status of GM.GetItemListByCatIDs; the pieces unit (MU 3).
    public partial class frmStockReconciliationNewForUlti
    {
        private enum enmLanguage { Guajarati = 0, English = 1, Hindi = 2 }
        private enum enmUserRifhts { View = 3 }
        private enum enmCategoryType { Regular = 1 }
        private static class CRUtility
        {
            public enum Item_Fine_Cust { Item = 1 }
            public enum PackQtyType { PCS = 3 }
        }
    }
}
