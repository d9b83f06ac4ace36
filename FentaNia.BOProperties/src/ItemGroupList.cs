/*
 * A reduced item group row that holds only the Int32 ID and the name.
 */
using System;

namespace FentaNia.BOProperties
{
    public class ItemGroupList
    {
        public Int32 ItemGroupID { get; set; }
        public string ItemName { get; set; }
    }
}
