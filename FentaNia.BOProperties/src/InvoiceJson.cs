/*
 * Groups invoice sections into one object graph; a default name-based JSON serializer writes these
 * property names as keys, so renaming one changes the output.
 */
using System;
using System.Collections.Generic;

namespace FentaNia.BOProperties
{
    public class InvoiceJson
    {
        public string Version { get; set; }
        public transdetail TranDtls { get; set; }
        public documentdetails DocDtls { get; set; }
        public sallerdetails SellerDtls { get; set; }
        public buyerdetails BuyerDtls { get; set; }
        public List<ItemsList> ItemList { get; set; }
        public valDetails ValDtls { get; set; }

    }
}
