/*
 * Links a desktop contact id to an app contact id within one app company, all as long values.
 */
namespace FentaNia.BOProperties
{
    public class AppContactMapping
    {
        public long AppCompID { get; set; }
        public long DesktopContactID { get; set; }
        public long AppContactID { get; set; }
    }
}
