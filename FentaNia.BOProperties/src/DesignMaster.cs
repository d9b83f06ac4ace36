/*
 * Holds a design's Series and No strings with its long id, active flag and company id.
 */
using System.Web;

namespace FentaNia.BOProperties
{
    public class DesignMaster
    {
        public long DesignID { get; set; }
        public string Series { get; set; }
        public string No { get; set; }
        public bool IsActive { get; set; }
        public int CompID { get; set; }

    }
}
