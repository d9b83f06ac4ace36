/*
 * Describes one less item tied to an item and a company: a name, an Int32 count in No, a decimal
 * weight and an AppKey.
 */
using System;

namespace FentaNia.BOProperties
{
    public class LessItem
    {
        public Int32 LessItemID { get; set; }
        public Int64 ItemID { get; set; }
        public Int32 CompID { get; set; }
        public string Name { get; set; }
        public Int32 No { get; set; }
        public decimal Weight { get; set; }
        public string AppKey { get; set; }
    }
}
