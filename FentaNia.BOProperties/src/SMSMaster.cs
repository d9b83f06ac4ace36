/*
 * Holds an int SmsID with a title string and a template string.
 */
namespace FentaNia.BOProperties
{
    public class SMSMaster
    {
        public int SmsID { get; set; }
        public string Title { get; set; }
        public string Template { get; set; }
    }
}
