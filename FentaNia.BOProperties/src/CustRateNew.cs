/*
 * Holds a decimal Labor value for one customer and item pair in a company, with RatePer as a
 * separate int.
 */
using System.Web;

namespace FentaNia.BOProperties
{
    public class CustRateNew
    {
        public long CustID { get; set; }
        public long ItemID { get; set; }
        public decimal Labor { get; set; }
        public int RatePer { get; set; }
        public int CompID { get; set; }
    }
}
