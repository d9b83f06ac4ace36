/*
 * Carries one summary row of weight, fine, rate and amount figures for a customer and voucher.
 * Every figure is stored, so BalanceFine and AmountToPay do not change when the others do.
 */
using System;

namespace FentaNia.BOProperties
{
    public class GetJobWorkAccountMainDetail
    {
        public long JWNo { get; set; }
        public DateTime JWDt { get; set; }
        public int JWType { get; set; }
        public long VoucherID { get; set; }
        /// <summary>
        /// This is an int, while GetOrderDetail uses short and GetTouchLabList uses long for the
        /// same name.
        /// </summary>
        public int AcTypeID { get; set; }
        public long CustID { get; set; }
        public decimal GrossWt { get; set; }
        public decimal FineWt { get; set; }
        public decimal TotalRs { get; set; }
        public decimal PaidFine { get; set; }
        public decimal Rate { get; set; }
        public decimal ToRecFine { get; set; }
        public decimal AmtRec { get; set; }
        public bool Status { get; set; }
        public string Mobile { get; set; }
        public decimal BalanceFine { get; set; }
        public decimal RetFine { get; set; }
        public decimal AmountToPay { get; set; }
    }
}
