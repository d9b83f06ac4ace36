/*
 * Holds one opening stock entry; Qty and Amount are stored as given and not computed from
 * OpeningPack, QtyPerPack and Rate.
 */
using System;

namespace FentaNia.BOProperties
{
    public class OpeningBalance
    {
        public long ItemID { get; set; }
        public decimal OpeningPack { get; set; }
        public decimal QtyPerPack { get; set; }
        public decimal Qty { get; set; }
        public decimal Rate { get; set; }
        /// <summary>
        /// per is a short, so assigning an int to it needs an explicit cast.
        /// </summary>
        public short per { get; set; }
        public decimal Amount { get; set; }
        public DateTime dtOpeningDate { get; set; }
        public string Location { get; set; }
        public long LocationID { get; set; }
        public int CompYearID { get; set; }
        public int CompID { get; set; }
        public long RetLocationID { get; set; }
    }
}
