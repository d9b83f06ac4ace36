/*
 * Holds one company financial year with a FinYear label and start and end dates. Nothing here
 * checks that the start comes before the end.
 */
using System;
using System.Web;

namespace FentaNia.BOProperties
{
    public class CompanyYear
    {
        public int CompYearID { get; set; }
        public long CompanyID { get; set; }
        public string FinYear { get; set; }
        public DateTime FinYearStartDate { get; set; }
        public DateTime FinYearEndDate { get; set; }
        public bool IsActive { get; set; }

    }
}
