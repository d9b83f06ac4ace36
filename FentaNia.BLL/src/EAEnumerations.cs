/*
 * Groups the numeric codes the business layer uses for account kinds, vouchers, references,
 * invoices, user pages and company subtypes as nested enums, so callers can use these numbers by
 * name.
 */
namespace FentaNia.BLL
{
    /// <summary>
    /// Define all Enumerated types
    /// </summary>    
    public class EAEnumerations
    {
        public enum AccountType
        {
           Distributor=1,
           Dealer=2,
           Customer=3,
           Supplier=4,
           AccountLedger=5
            
        };
        
        public enum VoucherType
        {
            Contra = 0, 
            Payment = 1, 
            Receipt = 2, 
            Journal = 3,
            /// <summary>
            /// Opening is 13, not 4, and no member has 4; Contra to Journal, Expenses and Opening
            /// share their numbers with ReferenceType, but Invoice is 6 here and 8 there.
            /// </summary>
            Opening = 13,            
            Expenses = 5, 
            Invoice = 6, 
            Ledger = 7, 
            PurchaseInvoice = 8,
            InterestVoucher=9,
            DepreciationVoucher=10
        };

        public enum ReferenceType
        {
            Contra = 0, 
            Payment = 1, 
            Receipt = 2, 
            Journal = 3,
            FineDeposit=4,                        
            Expense = 5,
            Invoice=8,
            GSTPurchase=9,
            Opening=13
        };

        public enum InvoiceType
        {            
            JobWorkInvoice=1,
            SalesInvoice=2,
            SalesRetail=3,
            PurchaseReturn=4,            
            JobWorkReceipt=11,
            PurchaseInvoice=12,
            PurchaseRetail=13,
            SalesReturn=14,
            GSTPurchase=15,
            FineDepositReceipt=16,
            FineDepositIssue=17,
            PaymentVoucher=18,
            ReceiptVoucher=19,
            /// <summary>
            /// Payment and Reciept are aliases of PaymentVoucher and ReceiptVoucher, with the same
            /// values 18 and 19; ToString on such a value may give either name, so compare by
            /// value.
            /// </summary>
            Payment=18,
            Reciept=19,
            BankVoucher=20,
            JournalVoucher=21
        }

        /// <summary>Page numbers of the easy-accounts rights string (the menu Tags of frmMainEasy: Prefix Master is 9).</summary>
        public enum UserPageList
        {
            Prefix = 9
        }

        /// <summary>Company SubType (GV.SubType): 3 is the manufacturing company with its own stock, which frmMainPro runs.</summary>
        public enum CompSubType
        {
            MfgWithStock = 3
        }
    }
}
