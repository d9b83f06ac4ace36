/*
 * Plain data holder for one metal payment made against a purchase, linked to it by PurchaseID. It
 * has no logic, so nothing here keeps the decimal fields and their R-prefixed string counterparts
 * in step.
 */
using System;

namespace FentaNia.BOProperties
{
    public class EAPurchaseMetalPaid
    {
        public long PurchaseMetRecID { get; set; }
        public long PurchaseID { get; set; }
        public string RPaidWeight { get; set; }
        public string RTouch { get; set; }
        public string RWastage { get; set; }
        public string RFine { get; set; }
        public decimal PaidWeight { get; set; }
        public decimal Touch { get; set; }
        public decimal Wastage { get; set; }
        public decimal Fine { get; set; }
        public decimal Type { get; set; }
    }
}
