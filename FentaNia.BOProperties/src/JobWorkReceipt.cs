/*
 * Defines two job work classes. JobWorkReceipt is the header, with dates, customer, weights,
 * amounts, fine balance and paging. JWNoDetails is a small ID pair. JWNo is a string in the header
 * but Int64 in JWNoDetails, so moving a value between them needs parsing or formatting.
 */
using System;

namespace FentaNia.BOProperties
{
    public class JobWorkReceipt
    {
        public Int64 JWID { get; set; }
        public string JWNo { get; set; }
        /// <summary>
        /// JWDt is a non-nullable DateTime, so an unset header reads DateTime.MinValue.
        /// </summary>
        public DateTime JWDt { get; set; }
        public Int16 JWType { get; set; }
        public Int64 VoucherID { get; set; }
        public Int64 AcTypeID { get; set; }
        public Int64 CustID { get; set; }
        public Int64 RefID { get; set; }
        public decimal GrossWt { get; set; }
        public decimal FineWt { get; set; }
        public decimal TotalRs { get; set; }
        public decimal RetFine { get; set; }
        public decimal Rate { get; set; }
        public decimal RateForFine { get; set; }
        public decimal TotRec { get; set; }
        public decimal AmtRec { get; set; }
        public decimal ExtraFine { get; set; }
        public decimal ExtraRs { get; set; }
        public bool Status { get; set; }
        public string Remarks { get; set; }
        public Int32 CompID { get; set; }
        public decimal FineBalance { get; set; }
        public decimal CreditAmt { get; set; }
        public string Narration { get; set; }
        public byte RefType { get; set; }
        public int PageCount { get; set; }
        public byte LanguageID { get; set; }
        public string AppKey { get; set; }
    }
    /// <summary>
    /// Links an Int64 JWID to an Int64 JWNo.
    /// </summary>
    public class JWNoDetails
    {
        public Int64 JWID { get; set; }
        public Int64 JWNo { get; set; }
    }
}
