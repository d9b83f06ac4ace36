namespace FentaNia.LanvaRio
{
    // Page number of the masters in the user-rights string (Pages.Master).
    public partial class frmSample
    {
        private enum MainMenu { Masters = 2 }
    }
}
