namespace FentaNia.LanvaRio.Reports
{
    // Page number of the acid drum report in the user-rights string (one no other page uses).
    public partial class frmRptAcidDrum
    {
        private static class Navigation { public enum TableName { AcidDrum = 41 } }
    }
}
