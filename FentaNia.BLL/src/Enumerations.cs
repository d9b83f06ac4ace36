/*
 * Numeric codes shared across the business layer for reference, process, voucher, invoice, status
 * and barcode kinds. Most members carry explicit values, so the number, not the declaration order,
 * is what gets stored or compared. Same-named members in different enums can have different
 * numbers.
 */
namespace FentaNia.BLL
{
    public class Enumerations
    {
        

        /// <summary>
        /// Codes for the kind of document a record refers to; values are explicit and not in
        /// declaration order.
        /// </summary>
        public enum ReferenceType
        {
            Packing = 1,

            Opening = 13,
            Payment = 5,
            Receipt = 6,
            PurchaseReturn = 22,
            BranchTransfer = 23,
            BranchTransferRM = 53,
            SalesBill = 25,
            SalesEstimate = 45,
            PurchaseBill = 21,
            BranchPurchase = 24,
            BranchPurchaseRM = 54,
            SalesReturn = 26,
            CastingIssue = 7,
            CastingReceipt = 15,
            MeltingUdhar = 11,
            Melting = 12,
            AdvMeltingUdhar = 18,
            AdvMelting = 19,
            /// <summary>
            /// DiamFittingUdhar and Nachak below both equal 32, so a stored 32 cannot tell them
            /// apart, and converting 32 back to a name may give either.
            /// </summary>
            DiamFittingUdhar = 32,
            DiamFitting = 20,
            KarigarIR = 9,
            KarigarJama = 8,
            Vibratore = 16,
            VibratoreReceipt = 17,
            StockReconciliation = 27,
            RollPressUdhar = 28,
            RollPress = 29,
            AcidDrumUdhar = 30,
            AcidDrum = 31,
            Nachak = 32,
            Cutting = 33,
            Pairing = 34,
            Checking = 35,
            Soldering = 36,
            Fitting = 37,
            Process = 38,
            TourIssue = 39,
            TourReceipt = 40,
            RubberWax = 41,
            RubberWaxJama = 43,
            CastingProcess = 42,
            /////For External Accounting************/////
            JobWorkInvoiceEA = 61,
            /// <summary>
            /// The external accounting codes, starting with JobWorkInvoiceEA just above, run from
            /// 61 to 70 with 65 unused.
            /// </summary>
            SalesInvoiceEA = 62,
            SalesTravellingInvoiceEA = 63,
            PurchaseReturnEA = 64,
            JobWorkReceiptEA = 66,
            PurchaseInvoiceEA = 67,
            PurchaseOSEA = 68,
            SalesReturnEA = 69,
            PurchaseTravellingInvoiceEA = 70
        }
        /// <summary>
        /// Members without values count on from the previous one: CastingOrder is 0, MasterPiece
        /// through Packing are 1 to 16, and Process17 to Process30 are 17 to 30, with WaxSetting at
        /// 24.
        /// </summary>
        public enum ProcessType
        {
            CastingOrder,
            MasterPiece,
            DieCutting,
            WaxPiece,
            Melting,
            Casting,
            Nachak,
            RollPress,
            Soldering,
            Ren,
            Acid,
            Nickle,
            Pairing,
            DiamondFitting,
            Chhol,
            Vibratore,
            Packing,
            Process17,
            Process18,
            Process19,
            Process20,
            Process21,
            Process22,
            Process23,
            WaxSetting,
            Process25,
            Process26,
            Process27,
            Process28,
            Process29,
            Process30,
            /// <summary>
            /// These two reuse values already taken above: RubberCuttingIssue equals WaxSetting
            /// (24) and WaxCuttingIssue equals Process25 (25), so the enum cannot distinguish them.
            /// </summary>
            RubberCuttingIssue = 24,
            WaxCuttingIssue = 25
        }

        /// <summary>Items of the Active / Inactive / All status combos.</summary>
        public enum ComboCategory
        {
            /// <summary>
            /// Here Active is 0 and Inactive is 1, the reverse of Status below, so a ComboCategory
            /// value cannot be cast straight to Status; only All (2) and Both (2) line up.
            /// </summary>
            Active = 0,
            Inactive = 1,
            All = 2
        }

        /// <summary>Status the search procedures take: 1 active, 0 inactive, 2 both.</summary>
        public enum Status
        {
            Inactive = 0,
            Active = 1,
            Both = 2
        }

        /// <summary>
        /// Uses the same numbers as MasterPiece through Packing in ProcessType, so an int can move
        /// between the two enums for these sixteen steps. ProcessType.CastingOrder (0) and the
        /// later processes have no member here.
        /// </summary>
        public enum ProcessTypeForMainUlti
        {
            MasterPiece = 1,
            DieCutting = 2,
            WaxPiece = 3,
            Melting = 4,
            Casting = 5,
            Nachak = 6,
            RollPress = 7,
            Soldering = 8,
            Ren = 9,
            Acid = 10,
            Nickle = 11,
            Pairing = 12,
            DiamondFitting = 13,
            Chhol = 14,
            Vibratore = 15,
            Packing = 16
        }

        /// <summary>
        /// Implicit values continue from the previous member: Contra 0, Payment 1, Receipt 2,
        /// Journal 3. After Expenses = 5 come Invoice 6, Ledger 7, PurchaseInvoice 8,
        /// InterestVoucher 9, DepreciationVoucher 10 and Closing 11. Values 4 and 12 are unused.
        /// </summary>
        public enum VoucherType
        {
            Contra,
            Payment,
            Receipt,
            Journal,
            Opening = 13,
            Expenses = 5,
            Invoice,
            Ledger,
            PurchaseInvoice,
            InterestVoucher,
            DepreciationVoucher,
            Closing,
            BranchTransfer = 35,
            BranchPurchase = 36,
            Dhiran = 51,
            DhiranVoucher = 52,
            Scheme = 53,
            SchemeVoucher = 54,
            CreditDebitNote = 55
        }
        /// <summary>
        /// Every member has an explicit value, so the order here does not matter. Names also found
        /// in ReferenceType, such as PurchaseReturn (4 here, 22 there), carry different numbers.
        /// </summary>
        public enum InvoiceType
        {
            JobWorkInvoice = 1 ,
            SalesInvoice = 2,
            SalesOS = 3,
            PurchaseReturn = 4, 
            JobWorkReceipt = 11,
            PurchaseInvoice = 12,
            PurchaseOS = 13,
            SalesReturn=14,
            PurchaseTravellingInvoice=22,
            GSTPurchase=15,
            FineDepositReceipt=16,
            FineDepositIssue=17,
            PaymentVoucher=18,
            ReceiptVoucher=19,
            BankVoucher=20,
            JournalVoucher=21,
            
            TaxInvoiceRetail=31,
            RetailInvoiceRetail=32,
            URDInvoiceRetail=38,
            PurchaseInvoiceRetail=37,
            SalesEstimateRetail=40,
            SalesReturnRetail=41,
            PurchaseReturnRetail=42,
            ReconcilationRetail=43,
            PurchaseJangadRetail=44,
            SalesJangadRetail=45,
            Order =39,


            BranchTransfer=33,
            BranchPurchase=34

        }
        /// <summary>
        /// Values run from 0 to 9 with no gaps, with CommonBarcode last at 9.
        /// </summary>
        public enum BarcodeFormat
        {
            KKOrnament = 0,
            BBS = 1,
            Elsavik = 2,
            VI = 3,
            Umavanshi = 4,
            ShreeRam = 5,
            BBSHeadOffice = 6,
            RudraSales = 7,
            MeeraPayal = 8,
            CommonBarcode = 9
        }
    }
}
