namespace FentaNia.LanvaRio
{
    // Code lists of frmCasting; issue and receipt are casting types 7 and 15 (frmCastingMgmt_Load).
    public partial class frmCasting
    {
        private static class BOUtilities
        {
            public enum CastingType { Sales = 7, Purchase = 15 }
            public enum OnTheFlyAdd { Lotbalance = 0 }
        }
        // Indexes of the rights array UserRightsMgmt.UserRights returns.
        private enum FNEE { AddNew = 0, Save = 1 }
    }
}
