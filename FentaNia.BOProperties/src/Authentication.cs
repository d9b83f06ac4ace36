/*
 * Holds an access token with its expiry, and the DateTime carries no stated time zone.
 */
namespace FentaNia.BOProperties
{
    using System;
    using System.Web;

    public class Authentication
    {
        public string Token { get; set; }
        public DateTime ExpiryDate { get; set; }
    }
}
