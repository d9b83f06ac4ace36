namespace FentaNia.LanvaRio.Reports
{
    // Page numbers of casting issue and receipt in the user-rights string, as frmCasting reads them.
    public partial class frmRptCasting
    {
        private static class PageTypes { public const int CastingIssue = 27, CastingReceipt = 15; }
    }
}
