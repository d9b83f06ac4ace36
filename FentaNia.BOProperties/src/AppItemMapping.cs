/*
 * Maps DesktopItemID to AppItemID for each AppCompID, and nothing prevents duplicate pairs.
 */
namespace FentaNia.BOProperties
{
    public class AppItemMapping
    {
        public long AppCompID { get; set; }
        public long DesktopItemID { get; set; }
        public long AppItemID { get; set; }
    }
}
