/*
 * Pairs an Int32 MUID with the unit's MUName string.
 */
using System;

namespace FentaNia.BOProperties
{
    public class MeasurementUnitList
    {
        public Int32 MUID { get; set; }
        public string MUName { get; set; }
    }
}
