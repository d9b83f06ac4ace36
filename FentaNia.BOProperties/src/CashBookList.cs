/*
 * Groups a narration, paid and received amounts, a name, and a date with a separate string form of
 * that date.
 */
using System;

namespace FentaNia.BOProperties
{
    public class CashBookList
    {
        public string Narration { get; set; }
        public decimal Paid { get; set; }
        public string CustName { get; set; }
        public decimal Received { get; set; }
        public DateTime RecDt { get; set; }
        /// <summary>
        /// This is a string twin of RecDt, and nothing here keeps the two in step.
        /// </summary>
        public string RRecDt { get; set; }

    }
}
