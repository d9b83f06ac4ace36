/*
 * Mirrors ItemCategory2 property for property under different names, so mapping between the two is
 * a one-to-one copy of matching fields.
 */
using System;

namespace FentaNia.BOProperties
{
   public class ItemType
    {
        public long ItemTypeID { get; set; }
        public String ItemTypeName { get; set; }
        public long ParentItemTypeID { get; set; }
        public bool IsActive { get; set; }
        public bool IsStockMaintenance { get; set; }
        public int CompID { get; set; }
        public int ParentCompID { get; set; }
        public long RetID { get; set; }
    }
}
