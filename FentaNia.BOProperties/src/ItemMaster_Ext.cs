/*
 * Extends its base class with a date pair, customer and account-type IDs, and two small integer
 * codes, without adding logic.
 */
using System;

namespace FentaNia.BOProperties
{
    public class ItemMaster_Ext : CommonProperties
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public long CustID { get; set; }
        public short PRType { get; set; }
        public int AcTypeID { get; set; }
        public int RefFlag { get; set; }
    }
}
