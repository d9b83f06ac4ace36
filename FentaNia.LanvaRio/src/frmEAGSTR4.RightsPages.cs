namespace FentaNia.LanvaRio
{
    public partial class frmEAGSTR4
    {
        // User-rights pages (menu Tags 105 and 63).
        private enum REPORT_NAMES { GSTR_JOB = 105 }
        private static class Forms { public enum Setup { CompanySetting = 63 } }
    }
}
