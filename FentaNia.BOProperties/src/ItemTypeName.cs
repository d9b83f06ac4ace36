/*
 * Pairs an Int32 type ID with its type name string.
 */
using System;

namespace FentaNia.BOProperties
{
    public class ItemTypeName
    {
        public Int32 TypeID { get; set; }
        public string TypeName { get; set; }
    }
}
