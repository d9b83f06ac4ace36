/*
 * Returns the cancelled e-way bill number and its cancel date, both as text.
 */
using System.Web;

namespace FentaNia.BOProperties
{
    public class CancelEWayBillResponse
    {
        public string EWayBillNo { get; set; }
        public string CancelDate { get; set; }
    }
}
