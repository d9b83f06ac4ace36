namespace FentaNia.LanvaRio.Reports
{
    // Page number of the item register in the user-rights string (one no other page uses).
    public partial class frmRptKarigarRegister
    {
        private static class RightsMgmt { public static class RightsFormID { public const int ItemRegister = 61; } }
    }
}
