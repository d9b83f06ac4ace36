namespace FentaNia.LanvaRio.Reports
{
    // Code list of frmRptAgeWiseDueList: the index of the View right in the array UserRightsMgmt.UserRights returns.
    public partial class frmRptAgeWiseDueList
    {
        private enum Entry { View = 3 }
    }
}
