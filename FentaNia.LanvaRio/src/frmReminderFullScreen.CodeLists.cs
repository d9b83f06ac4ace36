namespace FentaNia.LanvaRio
{
    // Page number of the reminders in the user-rights string, as frmReminder's.
    public partial class frmReminderFullScreen
    {
        private enum PageNameEnum { Reminder = 31 }
    }
}
