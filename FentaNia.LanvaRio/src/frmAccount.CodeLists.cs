namespace FentaNia.LanvaRio
{
    // Code lists of frmAccount. The reference types are the numbers of
    // FentaNia.BLL.Enumerations.ReferenceType (gcRRefType of the ledger rows); the process types those of
    // FentaNia.BLL.Enumerations.ProcessTypeForMainUlti. Constants, as the code compares them with bytes.
    public partial class frmAccount
    {
        private static class PaymentType
        {
            public const int iPayment = 5, iReceipt = 6;
        }
        private static class BillType
        {
            public const int iCasting = 7, iKarigarReceive = 8, iKarigarIssue = 9, iMelting = 12, iOpening = 13,
                iFineSilver = 15, iVibratorIssue = 16, iVibratorReceive = 17, iPurchase = 21, iPurchaseReturn = 22,
                iBranchTransfer = 23, iBranchPurchase = 24, iSaleReturn = 26, iProcess = 38, iDelivery = 44,
                iPurchaseEstimate = 46, iBranchTransferRM = 53, iBranchPurchaseRM = 54;
        }
        private static class KarigarIRType
        {
            public const int i2P1 = 1, i1P21 = 2;
        }
        private static class ProType
        {
            public const int iAdvanceMelting = 4, iKarigarProcess = 8, iVibratorProcess = 15;
        }
    }
}
