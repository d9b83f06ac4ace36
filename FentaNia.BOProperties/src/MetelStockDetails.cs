/*
 * Holds one stock entry: date, touch, gross, fine and wastage, each given both typed and as an
 * R-prefixed string, plus type, customer and item names. Nothing here keeps each pair in step.
 */
using System;

namespace FentaNia.BOProperties
{
    public class MetelStockDetails
    {
        public DateTime RecDt { get; set; }
        public string RRecDt { get; set; }
        public decimal Touch { get; set; }
        public string RTouch { get; set; }
        public decimal Gross { get; set; }
        public string RGross { get; set; }
        public decimal Fine { get; set; }
        public string RFine { get; set; }
        public string Type { get; set; }
        public string CustName { get; set; }
        public string ItemName { get; set; }
        public Int64 ItemID { get; set; }
        public decimal Wastage { get; set; }
        public string RWastage { get; set; }
    }
}
