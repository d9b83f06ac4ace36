namespace FentaNia.LanvaRio
{
    public partial class frmAccount
    {
        // User-rights page of the account screen (the main forms' Account button, Tag 32).
        private static class AppLib { public enum PageID { frmAccount = 32 } }
        // Indexes of the rights array UserRightsMgmt.UserRights returns: add, modify, delete, view.
        private enum AddEditDelete { AddNew = 0, Edit = 1, Delete = 2, Print = 3 }
    }
}
