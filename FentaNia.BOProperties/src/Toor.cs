/*
 * Holds one tour record as mutable auto-properties. EndDate is nullable and IsEndDate is a
 * separate bool, and nothing keeps the two in agreement, so code that reads the end date should
 * check HasValue and not rely only on IsEndDate.
 */
using System;

namespace FentaNia.BOProperties
{
    public class Toor
    {
        public long TourIRDetailsID { get; set; }
        public long TourID { get; set; }
        public string TourName { get; set; }
        public string EmployeeName { get; set; }
        public long CustID { get; set; }
        public decimal Amount { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool IsEndDate { get; set; }
        public long CompID { get; set; }
        public long RecID { get; set; }
        public string Narration { get; set; }
        public bool IsActive { get; set; }
    }
}
