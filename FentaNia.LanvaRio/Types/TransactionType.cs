namespace FentaNia.BO
{
    // RefType of a voucher-register row (frmRptVoucherRegister); the numbers are the AccountTrans RefTypes of
    // FentaNia.BLL.Enumerations.ReferenceType, and Casting/Vibratore are frmCasting's CastingType 7 (issue) and 15 (receipt).
    public enum TransactionType
    {
        StockPayment = 5,
        StockReceipt = 6,
        Casting = 7,
        KarigarRR = 8,
        KarigarIR = 9,
        MeltLot = 12,
        CustomerType = 13,
        Vibratore = 15,
        VibratorIR = 16,
        VibratorRR = 17,
        PurchaseEstimate = 21,
        PurchaseReturn = 22,
        BranchTransfer = 23,
        BranchPurchase = 24,
        Bill = 25,
        BillReturn = 26,
        ManufacturingProcess = 38,
        BranchTransferRM = 53,
        BranchPurchaseRM = 54
    }
}
