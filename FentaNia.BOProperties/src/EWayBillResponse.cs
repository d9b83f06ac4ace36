/*
 * Returns the e-way bill number, dates and alert as strings whose names match the EWayBill fields
 * on Bill, so the values copy across directly.
 */
using System.Web;

namespace FentaNia.BOProperties
{
    public class EWayBillResponse
    {
        public string EWayBillNo { get; set; }

        public string EWayBillDate { get; set; }

        public string EWayBillValidUpto { get; set; }

        public string EWayBillAlert { get; set; }

        public string EWayBillResponce { get; set; }
    }
}
