namespace FentaNia.LanvaRio
{
    // Code lists of frmAccountKarigar. The voucher numbers are those of
    // FentaNia.BLL.Enumerations.ReferenceType (the RefType the ledger rows carry), bill types as frmBill takes
    // them (21 purchase, 25 sale, 45 sale estimate), process types those of ProcessTypeForMainUlti and metals
    // those of GV.EumItemCategory.
    // Master piece stock and tour return have no number there: they take their own.
    public partial class frmAccountKarigar
    {
        private static class AEConstant
        {
            public enum CastingType { SalesCasting = 7, PurchaseCasting = 15 }
            public enum ProcessType { AdvMelting = 4, VibratorProcess = 15, IssueRetailOrder = 16 }
            public enum TransactionTypes
            {
                PaymentMemo = 5, ReceiptMemo = 6, SalesCasting = 7, PukhtaKarigarIR = 8, KachaKarigarIR = 9, Melting = 12,
                StockIn = 13, PurchaseCasting = 15, Vibrator = 16, VibratorNew = 17, PurchaseEstimate = 21, PurchaseReturn = 22,
                StockTransferSoldMemo = 23, Bill = 25, SalesReturn = 26, NewProcess = 38, PurchaseMasterPiece = 48
            }
        }
        private enum RefTypes
        {
            Payment = 5, Receipt = 6, Casting = 7, KarigarReceiveFinedGold = 8, KarigarIssueUnfinished = 9, MeltingIssue = 12,
            AccountOpening = 13, MakingCasting = 15, VibratorIssue = 16, VibratorReceiveFinedGold = 17, PurchaseEstimate = 21,
            PurchaseReturn = 22, SaleBill = 25, SaleReturn = 26, Process = 38, TourIssue = 39, TourReceive = 40,
            MasterPieceStockSale = 47, MasterPieceStockPurchase = 48, TourReturn = 49
        }
        private enum MyVoucherType
        {
            JournalEntry = 3, Payment = 5, Receipt = 6, Casting = 7, KarigarReceipt = 8, KarigarIR = 9, Melting = 12,
            DiamondCasting = 15, VibratorIssue = 16, Vibration = 17, PurEstimate = 21, PurReturn = 22, SalesReturn = 26,
            Process = 38, SalesEstimate = 45
        }
        private enum MyMaterialType { Gold = 1, Silver = 2 }
        private enum MyProcessType { AdvMelting = 4, KarigarReceipt = 8, VibratorIssue = 15 }
        private enum MyLedgerVoucherType { OpeningEntry = 13 }
        // Account types as Database/seed.sql numbers them; the rights array as EnableDisableButtons fills it.
        private enum np_AccType { atBank = 4 }
        private enum np_ButtonUserRightIndexes { INDEX_ADD_NEW = 0, INDEX_DELETE = 2, INDEX_PRINT = 3 }
    }
}
