/*
 * Cancel request in which ewbNo is a long, although the number is a string elsewhere, so it has to
 * be parsed.
 */
using System.Web;

namespace FentaNia.BOProperties
{
    public class CancelEWayBill
    {
        public long ewbNo { get; set; }
        public int cancelRsnCode { get; set; }
        public string cancelRmrk { get; set; }
    }
}
