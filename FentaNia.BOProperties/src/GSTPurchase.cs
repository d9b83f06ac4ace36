/*
 * Holds a purchase header as settable properties with no logic, so TotalAmount is stored as given
 * and not derived from Amount, Discount and Tax here. Unset DateTime fields stay DateTime.MinValue
 * and unset numbers stay zero, so zero cannot stand for no value.
 */
using System;

namespace FentaNia.BOProperties
{
    public class GSTPurchase
    {
        public long PurchaseID { get; set; }
        public string PurchaseNo { get; set; }
        public DateTime PurchaseDate { get; set; }
        public string RefNo { get; set; }
        public DateTime RefDate { get; set; }
        public int SupplierID { get; set; }
        public bool IsReverseTax { get; set; }
        public int PayMode { get; set; }
        public int PayAccountID { get; set; }
        public int PurchaseAccountID { get; set; }
        public decimal Amount { get; set; }
        public decimal Discount { get; set; }
        public decimal Tax { get; set; }
        public decimal TotalAmount { get; set; }
        public int CompanyID { get; set; }
        public int CompanyYearID { get; set; }
        public int CreatedBy { get; set; }
        public decimal RndOfAmount { get; set; }
        public String Narration { get; set; }
        public decimal Kasar { get; set; }
        public String UserFullName { get; set; }
        public String LogNote { get; set; }
        public String OldCustomer { get; set; }
        public decimal OldAmount { get; set; }
        public String NewCustomer { get; set; }
        public int TDSID { get; set; }
        /// <summary>
        /// TDSAccID is a long while the other account IDs here are int, so copying it into one of
        /// them needs an explicit cast.
        /// </summary>
        public long TDSAccID { get; set; }
        public decimal TDSPer { get; set; }
        public int KasarAccID { get; set; }
    }
}
