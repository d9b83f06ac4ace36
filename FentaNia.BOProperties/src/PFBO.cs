/*
 * Holds a long PFID, a start date, a decimal amount and a remark.
 */
using System;

namespace FentaNia.BOProperties
{
    public class PFBO
    {
        public long PFID { get; set; }
        public DateTime StartDate { get; set; }
        public decimal Amount { get; set; }
        public String Remark { get; set; }
    }
}
