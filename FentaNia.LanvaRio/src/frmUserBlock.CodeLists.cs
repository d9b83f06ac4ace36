namespace FentaNia.LanvaRio
{
    // Indexes of the rights array UserRightsMgmt.UserRights returns (Add, Modify, Delete, View).
    public partial class frmUserBlock
    {
        private enum Rights { Add = 0, Show = 3 }
    }
}
