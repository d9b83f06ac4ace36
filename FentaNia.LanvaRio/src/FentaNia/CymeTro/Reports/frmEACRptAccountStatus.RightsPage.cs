namespace FentaNia.CymeTro.Reports
{
    public partial class frmEACRptAccountStatus
    {
        // User-rights page of the account summary (menu Tag 77).
        private static class Forms { public const int frmRptAccountStatus = 77; }
    }
}
