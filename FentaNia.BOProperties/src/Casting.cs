/*
 * Carries one casting header as mutable auto-properties with no logic, so the totals and the paid
 * and kasar amounts are stored values rather than sums over CastingDetail rows. The Old-prefixed
 * members sit beside their current counterparts, and nothing in the class fills or compares them.
 */
using System;

namespace FentaNia.BOProperties
{
    public class Casting
    {
        public long CastID { get; set; }
        public string CastNo { get; set; }
        public int CastType { get; set; }
        public DateTime CastDt { get; set; }
        public int AccTypeID { get; set; }
        public long CustID { get; set; }        
        public string Remarks { get; set; }
        public decimal KasarFine { get; set; }
        public decimal KasarAmount { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal PaidFine { get; set; }
        public bool IsActive { get; set; }
        public int CompID { get; set; }
        public string UserFullName { get; set; }
        public decimal TotalNet { get; set; }
        public decimal TotalFine { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal OldTotalAmount { get; set; }
        public decimal OldNet { get; set; }
        public string LogNote { get; set; }
        public long LotID { get; set; }
        public int LotStatusID { get; set; }
        /// <summary>
        /// OldQty and Qty are decimal, unlike the int Pairs on CastingDetail.
        /// </summary>
        public decimal OldQty { get; set; }
        public decimal Qty { get; set; }
        public string OldCustomer { get; set; } 
    }
}
