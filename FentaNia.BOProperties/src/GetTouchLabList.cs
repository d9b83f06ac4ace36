/*
 * Holds one touch-lab test row: number, date, lab and job IDs, customer and account-type names,
 * and a key.
 */
using System;

namespace FentaNia.BOProperties
{
    public class GetTouchLabList
    {
        public long TouchLabTestID { get; set; }
        public string TouchLabTestNo { get; set; }
        public DateTime Date { get; set; }
        public long JWID { get; set; }
        public long TouchLabID { get; set; }
        public string Name { get; set; }
        public long AcTypeID { get; set; }
        public long CustID { get; set; }
        public string CustName { get; set; }
        public string AcTypeName { get; set; }
        /// <summary>
        /// This is a string twin of Date and is set on its own, while an unset Date reads as
        /// DateTime.MinValue.
        /// </summary>
        public string RDate { get; set; }
        public string AppKey { get; set; }
    }
}
