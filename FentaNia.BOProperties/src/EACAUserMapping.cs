/*
 * Links one user to one company, holding both kinds of rights as strings.
 */
namespace FentaNia.BOProperties
{
    public class EACAUserMapping
    {
        public long UserID { get; set; }
        public int CompID { get; set; }
        public string UserRights { get; set; }
        public string WidgetRights { get; set; }
    }
}
