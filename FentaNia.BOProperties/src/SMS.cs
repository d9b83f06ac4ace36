/*
 * Holds an SMS log entry with date, number, message, form name, status, error and company. It also
 * declares a Details class of two strings, responseCode and msgid.
 */
using System;

namespace FentaNia.BOProperties
{
    public class SMS
    {
       
        public long LogID { get; set; }
        public DateTime LogDate{get;set;}
        public string MobileNumber{get;set;}
        public string Message { get; set; }
        public string Form { get; set; }
        public string Status { get; set; }
        public string Error { get; set; }
        public int CompID { get; set; }
        
    }

    public class Details
    {
        public string responseCode { get; set; }
        public string msgid { get; set; }
    }
}
