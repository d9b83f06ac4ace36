/*
 * Pairs one UserID with one CustID, and nothing here prevents duplicate pairs.
 */
using System;

namespace FentaNia.BOProperties
{
    public class UserCustMap
    {
        public Int32 UserID { get; set; }
        public long CustID { get; set; }
    }
}
