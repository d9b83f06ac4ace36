namespace FentaNia.LanvaRio
{
    // Code lists of frmRawMaterial. Bill types are its callers' BillType numbers
    // (21 purchase, 22 purchase return, 23/24 branch transfer/purchase, 25 sale, 26 sale return, 53/54 the raw-material
    // branch transfer/purchase); DetailForm indexes the rights array UserRightsMgmt.UserRights returns.
    public partial class frmRawMaterial
    {
        private static class Variables
        {
            public static class Module
            {
                public static class TRANSACTION_MODULE
                {
                    public const byte PURCHASE = 21, PURCHASE_RETURN = 22, BROKEN = 23, BRANCH_TRASFER_PURCHASE = 24, SALE = 25,
                        SALE_RETURN = 26, BROKEN_REFINERY_METAL = 53, BRANCH_TRASFER_PURCHASE_REFINERY_METAL = 54;
                }
            }
        }
        private static class BillTypeConstant
        {
            public const byte Purchase = 21, PurchaseReturn = 22, Challan = 23, PURCHASE_CHALLAN = 24, Sale = 25, SaleReturn = 26,
                SMS_CHALLAN = 53, PURCHASE_QUOTE = 54;
        }
        private enum DetailForm { Add = 0, Edit = 1, Delete = 2 }
    }
}
