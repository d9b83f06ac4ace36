/*
 * Pairs an Int32 category ID with its name string.
 */
using System;

namespace FentaNia.BOProperties
{
    public class ItemCategoryNames
    {
        public Int32 CatID { get; set; }
        public string CategoryName { get; set; }
    }
}
