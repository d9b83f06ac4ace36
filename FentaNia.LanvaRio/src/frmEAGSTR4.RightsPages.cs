namespace FentaNia.LanvaRio
{
    public partial class frmEAGSTR4
    {
        // User-rights page of the ITC-04 screen (105, the Tag of frmMainEasy's ITC-04 menus).
        private enum REPORT_NAMES { GSTR_JOB = 105 }
    }
}
