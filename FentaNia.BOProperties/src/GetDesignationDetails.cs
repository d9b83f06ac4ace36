/*
 * Pairs an Int64 designation ID with its name string.
 */
using System;

namespace FentaNia.BOProperties
{
    public class GetDesignationDetails
    {
        public Int64 DESIGNATIONID { get; set; }
        public string DESIGNATIONNAME { get; set; }
    }
}
