namespace FentaNia.LanvaRio
{
    // Code lists of frmReminder: its page number in the user-rights string (one no other page uses) and the Delete index of ButtonUserRights.
    public partial class frmReminder
    {
        private enum FormList { ReminderMgmt = 31 }
        private enum FormUserRights { XDelete = 2 }
    }
}
