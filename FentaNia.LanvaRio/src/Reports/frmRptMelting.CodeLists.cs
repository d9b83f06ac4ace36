namespace FentaNia.LanvaRio.Reports
{
    // Page number of the melting report in the user-rights string (one no other page uses).
    public partial class frmRptMelting
    {
        private static class FormRights { public const int eRptMelting = 67; }
    }
}
