/*
 * Holds one OTP request with company id and mobile as strings and an int OTP, so a code written
 * 0123 is held as 123. CreationTime and ExpiryDate are strings, so an expiry check needs parsing.
 */
using System.Web;

namespace FentaNia.BOProperties
{
    public class CatalogOTPRequest 
    {
        public long Id { get; set; }
        public string CompanyID { get; set; }
        public string MobileNumber { get; set; }
        public int OTP { get; set; }
        public string CreationTime { get; set; }
        public string Status { get; set; }
        public string ExpiryDate { get; set; }
        public long RetId { get; set; }
    }
}
