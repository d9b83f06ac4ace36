/*
 * Carries one bill together with its account's details: bill header fields, fine and amount
 * totals, balances, and the account's number, name and type. Ten of the fourteen decimal values
 * have an R-prefixed string twin, such as Fine and RFine. Nothing here keeps a twin in step with
 * its decimal.
 */
using System;

namespace FentaNia.BOProperties
{
    public class GetBillAccountMainDetail
    {
        public Int64 BillID { get; set; }
        public string BillNo { get; set; }
        public DateTime BillDate { get; set; }
        /// <summary>
        /// AccountTyeID and AcTypeID are two separate int properties, so setting one leaves the
        /// other at zero.
        /// </summary>
        public int AccountTyeID { get; set; }
        public Int64 CustID { get; set; }
        public decimal Fine { get; set; }
        public decimal ReturnFine { get; set; }
        public decimal ReceiveFine { get; set; }
        public decimal Rate { get; set; }
        public decimal AmountReceived { get; set; }
        public decimal KasarAmt { get; set; }
        public decimal KasarFine { get; set; }
        public decimal TotalLabor { get; set; }
        public decimal RateForFine { get; set; }
        public decimal Debit { get; set; }
        public decimal TodayBill { get; set; }
        public string Remarks { get; set; }
        public Int64 CompID { get; set; }
        public bool IsActive { get; set; }
        public Int64 AccID { get; set; }
        public string AccNo { get; set; }
        public string Name { get; set; }
        public string Mobile { get; set; }
        public int AcTypeID { get; set; }
        public string AcTypeName { get; set; }
        public string BillTypeName { get; set; }
        public string RBillDate { get; set; }
        /// <summary>
        /// RPurchaseDate has no DateTime twin, and RPaidFine and RAmountPaid likewise have no
        /// decimal twin.
        /// </summary>
        public string RPurchaseDate { get; set; }
        public string RFine { get; set; }
        public string RReceiveFine { get; set; }
        public string RPaidFine { get; set; }
        public string RReturnFine { get; set; }
        public string RKasarFine { get; set; }
        public decimal BalanceFine { get; set; }
        public decimal AmountToReceive { get; set; }
        public decimal BalanceAmount { get; set; }
        public string RAmountReceived { get; set; }
        public string RAmountPaid { get; set; }
        public string RKasarAmt { get; set; }
        public string RRate { get; set; }
        public string RAmountToReceive { get; set; }
        public string RBalanceAmount { get; set; }
        public string RBalanceFine { get; set; }
    }
}
