/*
 * Holds one customer's opening balance entry for a company as plain settable properties: decimal
 * Fine and Cash, contact details and a transaction date. It has no logic of its own.
 */
using System;
using System.Web;

namespace FentaNia.BOProperties
{
    public class AccOpeningStock
    {
        public long CustID { get; set; }      
        public string CustName { get; set; }
        public decimal Fine { get; set; }
        public decimal Cash { get; set; }
        public int CompID { get; set; }
        public int CustType { get; set; }
        public string City { get; set; }
        public string PinCode { get; set; }
        public string Mobile { get; set; }
        public DateTime TransDate { get; set; }
        public string Narration { get; set; }
    }
}
