namespace FentaNia.LanvaRio
{
    public partial class frmHintTextMaster
    {
        // User-rights page of hint texts (as frmEAHintTextMaster).
        private enum FormFunctionalities { Employee = 6 }
        // Indexes of the rights array UserRightsMgmt.UserRights returns: add, modify, delete, view.
        private enum ButtonFunctionalities { AddNew = 0, Modify = 1, Activate = 1, Deactivate = 2 }
    }
}
