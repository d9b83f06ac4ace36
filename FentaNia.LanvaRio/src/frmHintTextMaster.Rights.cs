namespace FentaNia.LanvaRio
{
    public partial class frmHintTextMaster
    {
        // User-rights page of hint texts: the Tag of the Hint Text Master menu of frmMainPro and frmMainUltimate, which open
        // this screen.
        private enum FormFunctionalities { HintTextMaster = 7 }
        // Indexes of the rights array UserRightsMgmt.UserRights returns: add, modify, delete, view.
        private enum ButtonFunctionalities { AddNew = 0, Modify = 1, Activate = 1, Deactivate = 2 }
    }
}
