/*
 * Holds one metal line's weight, touch and wastage, keyed by JWNo.
 */
using System;

namespace FentaNia.BOProperties
{
    public class JobWorkMetalDetail
    {
        public Int64 JWNo { get; set; }
        public decimal Weight { get; set; }
        public decimal Touch { get; set; }
        public decimal Wastage { get; set; }
    }
}
