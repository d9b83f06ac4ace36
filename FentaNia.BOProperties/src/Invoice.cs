/*
 * Holds one invoice header: identity and type, dates, account and reference data, fine and its
 * money value, tax, rounding, received amounts, transport details and company scope. All values
 * are independent auto-properties, so totals such as Amt are stored as given, not derived.
 */
using System;

namespace FentaNia.BOProperties
{
    public class Invoice
    {
        public long InvoiceID { get; set; }
        public string InvoiceNo { get; set; }
        public int InvoiceType { get; set; }
        public DateTime InvoiceDate { get; set; }
        public long AccID { get; set; }
        public int SPTypeID { get; set; }
        public string RefNo { get; set; }
        /// <summary>
        /// RefDate and FineDate are non-nullable DateTime values, so an absent date reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime RefDate { get; set; }
        public decimal Fine { get; set; }
        public decimal RecFine { get; set; }
        public bool IsRetBalFine { get; set; }
        public DateTime FineDate { get; set; }
        public decimal FineAmount { get; set; }
        public decimal Rate { get; set; }
        public int TaxID { get; set; }
        public decimal TaxPerc { get; set; }
        public decimal VatAmount { get; set; }
        public decimal RndOff { get; set; }
        public decimal Amt { get; set; }
        public decimal RecAmt { get; set; }
        /// <summary>
        /// SalesAcID is long while ByAcID is int, so assigning a long ID to ByAcID needs an
        /// explicit cast.
        /// </summary>
        public long SalesAcID { get; set; }
        public int ByAcType { get; set; }
        public int ByAcID { get; set; }
        public string Narration { get; set; }
        public string Mode { get; set; }
        public string Transporter { get; set; }
        public string VehicleNo { get; set; }
        public string LRNo { get; set; }
        public string PlaceOfSupply { get; set; }
        public int CompanyID { get; set; }
        public int CreatedBy { get; set; }
        public int CompanyYearID { get; set; }
    }
}
