/*
 * Holds a touch test header and its item rows, linked only by equal TouchID values. Both are
 * mutable auto-properties with no computation, so ReceivedFine, IssueFine, Loss and Labour on the
 * header stay as stored when rows change, and an unset RetTouchDate reads DateTime.MinValue.
 */
using System;

namespace FentaNia.BOProperties
{
    public class Touch
    {
        public long TouchID { get; set; }
        public string TouchNo { get; set; }
        public DateTime TouchDate { get; set; }
        public int TouchLabID { get; set; }
        public int RefType { get; set; }
        public long RefID { get; set; }
        public int GroupID { get; set; }
        public long AccID { get; set; }
        public DateTime RetTouchDate { get; set; }
        public decimal ReceivedTouch { get; set; }
        public decimal IssueTouch { get; set; }
        public decimal ReceivedScrap { get; set; }
        public decimal ReceivedFine { get; set; }
        public decimal IssueFine { get; set; }
        public decimal Loss { get; set; }
        public decimal Labour { get; set; }
        public string FormNo { get; set; }
        public int CompID { get; set; }

    }
    public class TouchDetails
    {
        public long TouchID { get; set; }
        public long ItemID { get; set; }
        public long MetalTransID { get; set; }
        public decimal Gross { get; set; }
        public decimal Touch { get; set; }
        /// <summary>
        /// Fine is stored, not computed from Gross and Touch.
        /// </summary>
        public decimal Fine { get; set; }
    
    }
}
