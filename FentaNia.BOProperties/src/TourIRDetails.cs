/*
 * Holds one tour issue or receipt row as mutable auto-properties, where Net and Fine are stored
 * rather than computed from Gross, Less or Touch. CompID is long here while several other classes
 * use int, so copying it into those needs an explicit cast.
 */
using System;

namespace FentaNia.BOProperties
{
    public class TourIRDetails
    {
        public long TIRDetailsID { get; set; }
        public long TourIRID { get; set; }
        public int TIRType { get; set; }
        public DateTime TIRDate { get; set; }
        public long ItemID { get; set; }
        public long ISID { get; set; }
        public decimal Gross { get; set; }
        public decimal Net { get; set; }
        public decimal Less { get; set; }
        public decimal Touch { get; set; }
        public decimal Fine { get; set; }
        public bool IsActive { get; set; }
        public long CompID { get; set; }
        public long TourID { get; set; }
        public long CustID { get; set; }
        public string TourNo { get; set; }
    }
}
