/*
 * Pairs a MainItemID with an ItemID, carrying decimal RQty and RWeight plus MainItemName and
 * MUName strings.
 */
using System.Web;

namespace FentaNia.BOProperties
{
    public class CostingPurchaseOrder
    {
        public long MainItemID { get; set; }
        public long ItemID { get; set; }
        public decimal RQty { get; set; }
        public decimal RWeight { get; set; }
        public string MainItemName { get; set; }
        public string MUName { get; set; }
    }
}
