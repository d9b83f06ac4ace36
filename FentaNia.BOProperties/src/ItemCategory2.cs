/*
 * Holds a category record whose ParentCatID shares the long type of ID; its property shape matches
 * ItemType field for field.
 */
using System;

namespace FentaNia.BOProperties
{
    public class ItemCategory2
    {
        public long ID { get; set; }
        public String CategoryName { get; set; }
        public long ParentCatID { get; set; }
        public bool IsActive { get; set; }
        public bool IsStockMaintenance { get; set; }
        public int CompID { get; set; }
        public int ParentCompID { get; set; }
        public long RetID { get; set; }
    }
}
