/*
 * Pairs an AppKey with a PageCount, which is 0 when it is not set.
 */
using System;

namespace FentaNia.BOProperties
{
    public class CommonProperties
    {
        public String AppKey { get; set; }
        public int PageCount { get; set; }
    }
}
