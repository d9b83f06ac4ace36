/*
 * Holds one rate cut entry: receipt number and date, customer name, and fine, rate and amount,
 * each also as an R-prefixed string, plus FineForCash text. Nothing here computes Amount from Fine
 * and Rate.
 */
using System;

namespace FentaNia.BOProperties
{
    public class RateCut
    {
        public string RecNo { get; set; }
        public DateTime RecDt { get; set; }
        public string CustName { get; set; }
        public decimal Fine { get; set; }
        public decimal Rate { get; set; }
        public decimal Amount { get; set; }
        public string RFine { get; set; }
        public string RRate { get; set; }
        public string RAmount { get; set; }
        public string FineForCash { get; set; }
        public string RRecDt { get; set; }
    }
}
