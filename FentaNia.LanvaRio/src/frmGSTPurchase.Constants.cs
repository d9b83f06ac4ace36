namespace FentaNia.LanvaRio
{
    public partial class frmGSTPurchase
    {
        // User-rights page (menu Tag 70), the rights array's indexes, and the prefix type of a GST purchase (as frmEAGSTPurchase).
        private static class AEConstants
        {
            public enum Pages { OtherGSTPurchase = 70 }
            public enum Rights { Add = 0, Edit = 1, Delete = 2, Print = 3 }
            public enum Vouchers { OtherGSTPurchase = GV.TransactionType.PurchaseGST }
        }
    }
}
