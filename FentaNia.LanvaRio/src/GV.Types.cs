/*
 * Holds program-wide settings and number tables as static members of GV: one shared DataSet,
 * mutable flags for the Easy edition, and constant page, index and type codes grouped in nested
 * classes and enums. The static fields are created once, and any code can overwrite them, so every
 * reader sees the latest value. The constants and enums hold no state. Many repeat numbers under
 * different names, so codes from different lists are compared after casting to int.
 */
using System.Data;

namespace FentaNia.LanvaRio
{
    // GV's settings of the Easy edition's widgets,
    // user-rights page numbers (as the main forms' menu Tags give them) and the code lists the screens compare with.
    // Bill, voucher and reference numbers are those of FentaNia.BLL.Enumerations.ReferenceType and InvoiceType.
    public partial class GV
    {
        /// <summary>
        /// Starts empty, and as a single static instance it gives every screen the same tables.
        /// </summary>
        public static DataSet dsEAInitial = new DataSet();
        /// <summary>
        /// Each flag starts true and is a plain public field, so a change made anywhere is seen
        /// everywhere with no notification.
        /// </summary>
        public static bool IsChangeContactForEasy = true;
        public static bool IsChangeSalesForEasy = true;
        public static bool IsChangePurchaseForEasy = true;
        public static bool IsChangeReceiptForEasy = true;
        public static bool IsChangePaymentForEasy = true;
        public static bool IsChangeCashForEasy = true;
        public static bool IsChangeStockForEasy = true;
        public static bool IsChangeNoteForEasy = true;
        public static bool IsChangeReminderForEasy = true;
        public static bool NegativeStockBillingAllowed = false;
        /// <summary>
        /// Kept as text rather than a number, so a numeric use must parse it; the default "0"
        /// parses to 0.
        /// </summary>
        public static string WtDecimalPlaces = "0";

        // User-rights pages.
        public const int SalePage = 22;
        public const int PurchasePage = 13;
        public const int SReturnPage = 14;
        public const int PReturnPage = 24;
        public const int BranchTransfer = 26;
        public const int BranchPurchase = 18;
        public const int OrderFormPage = 29;
        /// <summary>
        /// FormRM, ReportFormRM, WithWeightSaleRM and OldBrokenRM all reuse 13, the page of
        /// PurchasePage, so one right on page 13 covers them all; giving one its own page means
        /// changing only its value.
        /// </summary>
        public const int FormRM = 13;
        public const int ReportFormRM = 13;
        public const int WithWeightSaleRM = 13;
        public const int OldBrokenRM = 13;
        public const int QtyPurchaseFormRM = 18;
        public const int ReturnFormRM = 24;
        public const int SRReportForm = 14;
        public const int SaleBillOnlyWithWt = 22;

        // Indexes of the add/edit/delete/print rights array.
        public const int eButtonEditing = 1;
        /// <summary>
        /// Shares index 1 with eButtonEditing, so both read the same slot; index 0 has no constant
        /// here but matches ButtonRights.Add.
        /// </summary>
        public const int eButtonActivate = 1;
        public const int eButtonDelete = 2;

        public static class Master
        {
            /// <summary>
            /// Indexes run 0 to 5, then jump to 8.
            /// </summary>
            public const int Size = 0;
            public const int Colour = 1;
            public const int Transparency = 2;
            public const int Master4 = 3;
            public const int Master5 = 4;
            public const int Master6 = 5;
            public const int LocationMaster = 8;
        }

        public static class Pages
        {
            public const int frmDesignMaster = 99;
            /// <summary>
            /// Unlike the int consts beside it, this needs an explicit cast to compare with a page
            /// number: (int)ChopdaPoojan.ChopdaPoojan is 184.
            /// </summary>
            public enum ChopdaPoojan { ChopdaPoojan = 184 }
        }

        public static class EumPages
        {
            public const int AddDepRec = 13;
        }

        public enum Forms { UserMaster = 65 }
        public enum UserListSerial { MFG_ProcessWiseKasar = 187 }
        public enum UserRight { MasterCompany7 = 7 }

        public enum EditType
        {
            /// <summary>
            /// BillM to BillSalesReturn take 21 to 26, the same numbers as BillType Purchase to
            /// SaleReturn.
            /// </summary>
            Payment = 5, Receipt = 6, CustomerMaster = 13, BillM = 21, BillR = 22, BillT = 23, BillBi = 24,
            BillBill = 25, BillSalesReturn = 26, BillBITransferRM = 53, BillBIPurchaseRM = 54
        }

        public enum BillType
        {
            Purchase = 21, PurchaseReturn = 22, BranchTransfer = 23, BranchPurchase = 24, Sale = 25, SaleReturn = 26,
            SalesEstimate = 45, DebitNote = 55, CreditNote = 56
        }

        public enum eVoucherType
        {
            Payment = 5, Receipt = 6, Casting = 7, Karigar = 9, Melting = 12, CastingReceipt = 15, Vibratore = 16,
            Estimation = 21, PurchaseReturnEstimation = 22, Sales = 25, SalesReturnEstimation = 26, Process = 38
        }

        public enum KarigarAMT { IssueReceivePop = 9 }
        public enum SMSTemplates { PaymentReceiptDR = 5, PaymentReceiptCR = 6 }
        public enum ReceiptPaymentType { Payment = 5, Receipt = 6 }
        public enum ReceiptType { DebitNote = 5 } // frmReceipt's payment (udhar) voucher, PRType 5
        public enum RefTypes { ProcessIssue = 38 }
        public enum TranType { STlacturnCOST = 42, NPlace = 44 }
        /// <summary>
        /// ISS is 0, the default of any unset IRType field.
        /// </summary>
        public enum IRType { ISS = 0, RET = 1 }
        public enum DocumentMode { SaleOrderBill = 1, PurchaseBill = 21, SaleBill = 25 }

        /// <summary>
        /// Shares 2, 4, 12 and 14 with InvoiceType below, but the two types only compare after
        /// casting to int.
        /// </summary>
        public enum InvoiceTypes { JobWork = 1, Sales = 2, PurchaseReturn = 4, JWReturn = 11, Purchase = 12, SalesReturn = 14 }

        public enum InvoiceType
        {
            SalesInvoice = 2, SalesTaxInvoice = 3, PurchaseInvoice = 12, PurchaseReceipt = 4, SalesReturn = 14,
            PurchaseTaxInvoice = 15
        }

        public enum ProcessType
        {
            /// <summary>
            /// Melt, Cast and Vibretor alias Melting, Casting and Vibratore; either name parses to
            /// the same value, but ToString may return either.
            /// </summary>
            Impression = 3, Melting = 4, Melt = 4, Casting = 5, Cast = 5, Vibratore = 15, Vibretor = 15,
            GoldBulkInIRReceived = 31
        }

        public enum UserAccessRights { Save = 0, Edit = 1, Delete = 2 }
        public enum EumUserRights { Add = 0, Modify = 1, Remove = 2 }
        public enum ButtonRights { Add = 0, Edit = 1, Delete = 2 }

        // Language numbers as the login's language list gives them.
        public enum EumLanguage { Gujarati = 0, English = 1, Hindi = 2 }
        public enum Language { Gujarati = 0, English = 1, Hindi = 2 }

        /// <summary>
        /// Starts at 1, so a default MeasureUnit of 0 matches no member.
        /// </summary>
        public enum MeasureUnit { gram = 1, Kg = 2, Pieces = 3, Number = 4, Percent = 5, Lump = 6, Bundle = 7, Box = 8, Bag = 9 }
        public enum EumMeasureUnit { Pcs = 3 }
        public enum EumItemCategory { Gold = 1, Silver = 2, Imitation = 3, Silver_Stone = 4 }
        public enum ItemCategory { Ornament = 1 }
        public enum ItemEntryTypeD { OnlyQty = 1, OnlyWeight = 2, Pc_with_Weight = 3, Pc_Weight_Less = 4 }
        public enum ItemRateRoundOffMethodEnum { Next_level = 1, Quarter = 2, Half = 3, Ceiling = 4 }
        public enum EumWastageWG { ByWastage = 1, ByWeight = 2, ByFine = 3 }
        public enum EumFilterType { WithoutStockItem = 1 }
        public enum AccountGroup { SundryDebtors = 3, PurchaseAccounts = 5 }
        // The companies of the Ultimate kind (Company.SubType 5, SoftwareTypes.VelleViaUltimate, whose main form alone opens the
        // Copy PriceList screen that lists them).
        public enum CompTypes { SilverComp = 5 }
        public enum TransactionType { CustD = 3, PurchaseGST = 9 }
        public enum LotSeriesType { Regular = 1 }
        public enum MasterList { PaymentReceipt = 1 }
        public enum PriceListType { Retail = 1 }

        public enum HelpReferenceType
        {
            /// <summary>
            /// Only CompositeItem has a set value; the rest count up from it, so
            /// Unpacking_Gold_Fine_Plus is 15, and inserting or reordering a member renumbers every
            /// one after it.
            /// </summary>
            CompositeItem = 1, Alloy_Scraps_Plus, Gold_Fineness_Plus, GSTOgGRPlus, Packing_Alloy_Plus, Ready_Purchase_Alloy_Plus,
            Ready_Purchase_GoldIssue_Fineness_Plus, Ready_Purchase_GoldReceipt_Fineness_Plus, RefineryIR, RefineryPayment,
            RefineryReceipt, Sales_Alloy_Plus, Tag_Alloy_Plus, Tag_Sales_Alloy_Plus, Unpacking_Gold_Fine_Plus
        }
    }
}
