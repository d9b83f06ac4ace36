/*
 * Holds a user account: login name and password, contact data, user type, rights, and the active
 * flag.
 */
namespace FentaNia.BOProperties
{
    public class EAUserMgmt
    {

        public long UserId { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
        public string FullName { get; set; }
        public string MobileNo { get; set; }
        public bool IsMobileLogin { get; set; }
        public long CustID { get; set; }
        public int CompID { get; set; }
        public int UserType { get; set; }
        public string UserRights { get; set; }
        public string WidgetIDs { get; set; }
        /// <summary>
        /// A plain string beside the single CompID; this class sets no format for how several
        /// company, MAC or widget IDs are packed into text.
        /// </summary>
        public string CompIDs { get; set; }
        public string MacIDs { get; set; }
        public string Comment { get; set; }
        public string RegistrationID { get; set; }
        public bool IsActive { get; set; }
    }
}
