/*
 * Pairs an Int64 state ID with its name string.
 */
using System;

namespace FentaNia.BOProperties
{
    public class GetStateDetails
    {
        public Int64 STATEID { get; set; }
        public string STATENAME { get; set; }
    }
}
