using System;

namespace FentaNia.BOProperties
{
    public class TourIR
    {
        public long TourID { get; set; } //Combine Receipt Id
        public long TourIRID { get; set; } //Receipt ID
        public string TourIRNo { get; set; } //Receipt No 
        public int IRType { get; set; } //Issue OR Recipt
        public int RefTypeRec { get; set; } //Tour OR Direct Recipt Type
        public int RefTypePay { get; set; } //Tour OR Direct Payment Type

        public decimal ParcelCharge { get; set; }
        public DateTime Date { get; set; }
        public long CompID { get; set; }
        public long CustID { get; set; }
        public decimal Fine { get; set; }
        public string Remarks { get; set; }
        public bool IsActive { get; set; }
        public decimal Amount { get; set; }
        public bool IsTourEnd { get; set; }
        public long ItemId { get; set; }
    }
}
