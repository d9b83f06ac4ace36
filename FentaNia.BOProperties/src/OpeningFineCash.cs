/*
 * Defines two balance holders. OpeningFineAndCash is a per-customer row with opening and closing
 * fine and cash, held both as decimals and as R-prefixed strings, plus an IsPaid flag.
 * Opning_ClosingFine_Cash holds the four decimals alone.
 */
using System;

namespace FentaNia.BOProperties
{
    public class OpeningFineAndCash
    {
        public Int64 CustID { get; set; }
        public string Name { get; set; }
        public string ROpeningFine { get; set; }
        public string ROpeningCash { get; set; }
        public string RClosingFine { get; set; }
        public string RClosingCash { get; set; }

        public bool IsPaid { get; set; }
        public decimal OpeningCash { get; set; }
        public decimal OpeningFine { get; set; }
        public decimal ClosingFine { get; set; }
        public decimal ClosingCash { get; set; }
    }
    public class Opning_ClosingFine_Cash
    {
        public decimal OpeningFine { get; set; }
        public decimal OpeningCash { get; set; }
        public decimal ClosingFine { get; set; }
        public decimal ClosingCash { get; set; }

    }
}
