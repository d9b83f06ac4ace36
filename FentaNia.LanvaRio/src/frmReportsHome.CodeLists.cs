namespace FentaNia.LanvaRio
{
    // Code list of frmReportsHome: the index of the View right in the array UserRightsMgmt.UserRights returns.
    public partial class frmReportsHome
    {
        private enum EnumUserRights { View = 3 }
    }
}
