/*
 * Carries one bill's header between layers as plain auto-properties: the party and dates, amounts
 * and discounts, GST and TCS figures, cash and bank splits with their account IDs, and the
 * e-invoice and e-way bill results. No total, tax or balance is computed or checked here, so
 * GrossTotal, LessTotal, NetTotal, TotalAmount and BalanceAmount agree only if the caller made
 * them agree.
 */
using System;

namespace FentaNia.BOProperties
{
    public class Bill
    {
        public long BillID { get; set; }
        public string BillNo { get; set; }
        public int CreditDays { get; set; }
        public DateTime BillDate { get; set; }
        /// <summary>
        /// The time is kept as free text apart from BillDate, so nothing here validates it or
        /// combines it with the date.
        /// </summary>
        public string BillTime { get; set; }
        public bool Jangad { get; set; }
        public long CustID { get; set; }
        public long BTID { get; set; }
        public Int32 BillType { get; set; }
        public decimal Amt { get; set; }
        public decimal RecAmt { get; set; }
        public decimal DiscPer { get; set; }
        public decimal Discount { get; set; }
        public decimal ParcelExp { get; set; }
        public decimal TaxAmount { get; set; }
        public string RefNo { get; set; }
        public decimal KasarAmount { get; set; }
        public string Remarks { get; set; }
        public bool IsActive { get; set; }
        public Int32 CompID { get; set; }
        public string UserFullName { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal TotalNet { get; set; }
        /// <summary>
        /// OldTotalAmount, OldQtyTotal, OldCustomer and NewCustomer hold a prior value beside the
        /// current one, and this class never fills them itself.
        /// </summary>
        public decimal OldTotalAmount { get; set; }
        public string LogNote { get; set; }
        public string OldCustomer { get; set; }
        public string NewCustomer { get; set; }
        public decimal QtyTotal { get; set; }
        public decimal OldQtyTotal { get; set; }
        public bool UpdateCustRate { get; set; }
        public bool IsRawMaterialPurchase { get; set; }
        public bool IsDeleteEstimate { get; set; }
        public bool SpRateFromFirstBill { get; set; }

        /// <summary>
        /// RefDate is not nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime RefDate { get; set; }
        public string NoPrefix { get; set; }
        public long SalesManID { get; set; }
        public int BillLocationID { get; set; }
        public string BillDeliveryAddress { get; set; }
        public string BillExtFld1 { get; set; }
        public string BillExtFld2 { get; set; }
        public int GSTGroupID { get; set; }
        public decimal GSTPer { get; set; }
        public bool BillIsGSTRounded { get; set; }
        /// <summary>
        /// GSTBaseAmt, GSTPer and GSTAmt are stored separately, with BillIsGSTRounded beside them.
        /// For example, a base of 1000 at 18 gives 180 only if the caller computes that amount and
        /// sets it.
        /// </summary>
        public decimal GSTBaseAmt { get; set; }
        public decimal GSTAmt { get; set; }
        public bool BillIsTCS { get; set; }
        public int TCSAccID { get; set; }
        public decimal TCSPer { get; set; }
        public bool BillIsTCSRounded { get; set; }
        public decimal TCSBaseAmt { get; set; }
        public decimal TCSAmt { get; set; }
        public decimal BillCashBal { get; set; }
        public int BillCashAccID { get; set; }
        public decimal BillBankBal { get; set; }
        public int BillBankAccID { get; set; }
        public decimal BalanceAmount { get; set; }
        public int SPAccID { get; set; }
        public int DiscountMainAccID { get; set; }
        public int KasarAccID { get; set; }
        public long BillOrderID { get; set; }
        public int CompYearID { get; set; }
        public decimal GrossTotal { get; set; }
        public decimal LessTotal { get; set; }
        public decimal NetTotal { get; set; }

        public int InvoiceType { get; set; }
        public decimal TaxPer { get; set; }

        public decimal TaxbleAmt { get; set; }

        /// <summary>
        /// These three names match IRNResponse, so its results can be copied name for name. The
        /// spelling IRNResponce must be kept exactly as it is for that match and for any name-based
        /// binding.
        /// </summary>
        public string IRNNo { get; set; }
        public string SignedQR { get; set; }

        public string IRNResponce { get; set; }

        public bool IsGenerateIRN { get; set; }
        public bool IsCancelInvoice { get; set; }



        public string EWayBillNo { get; set; }

        /// <summary>
        /// The e-way bill dates are strings, as in EWayBillResponse, so no date parsing or ordering
        /// happens here.
        /// </summary>
        public string EWayBillDate { get; set; }

        public string EWayBillValidUpto { get; set; }

        public string EWayBillAlert { get; set; }

        public string EWayBillResponce { get; set; }

        public bool IsGenerateEWayBill { get; set; }

        public bool IsCancelEWayBill { get; set; }
        
    }
}
