/*
 * One item row with its Int32 lot number and decimal purchase touch and wastage values.
 */
using System;

namespace FentaNia.BOProperties
{
    public class ItemListByCompID
    {
        public Int64 ItemID { get; set; }
        public string ItemName { get; set; }
        public Int32 LotNo { get; set; }
        public decimal PurchaseTouch { get; set; }
        public decimal PurchaseWastage { get; set; }
    }
}
