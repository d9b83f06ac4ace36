/*
 * Holds one item's credit stock as a decimal and as an R-prefixed string.
 */
using System;

namespace FentaNia.BOProperties
{
    public class ItemStockSummaryDetail
    {
        public Int64 ItemID { get; set; }
        public string ItemName { get; set; }
        public decimal CreditStock { get; set; }
        public string RCreditStock { get; set; }
    }
}
