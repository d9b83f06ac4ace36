/*
 * Holds one Key and Value pair, and a list of them can repeat keys.
 */
using System.Web;

namespace FentaNia.BOProperties
{
    public class Header
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
