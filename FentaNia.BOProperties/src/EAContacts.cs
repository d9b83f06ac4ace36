/*
 * Carries one account's contact and address details as plain settable values, with no checks.
 */
namespace FentaNia.BOProperties
{
    public class EAContacts
    {
        public int AccountID { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Zip { get; set; }
        /// <summary>
        /// State and Country are int codes, unlike the string address parts, so unset they read as
        /// 0, not null.
        /// </summary>
        public int State { get; set; }
        public int Country { get; set; }
        public string Phone { get; set; }
        public string AlternatePhone { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string Tal { get; set; }
        public string Dis { get; set; }
        public string Fax { get; set; }
        public string ContactPerson { get; set; }
    }
}
