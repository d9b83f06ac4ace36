using FentaNia.BLL;
namespace FentaNia.LanvaRio
{
    // Code lists this form compares with: the reference types of FentaNia.BLL.Enumerations.ReferenceType
    // (RefType of the statement rows) and the language numbers of GV.Language. Documents this program has no type for
    // take numbers from 200 up, which no row carries.
    public partial class frmMonthlyAccountStatementDateWiseForKarigar
    {
        private enum LM
        {
            Payment = Enumerations.ReferenceType.Payment, Receipt = Enumerations.ReferenceType.Receipt,
            PurchaseInvoice = Enumerations.ReferenceType.PurchaseBill, PurchaseReturn = Enumerations.ReferenceType.PurchaseReturn,
            BillReturn = Enumerations.ReferenceType.SalesReturn, KarigarIssue = Enumerations.ReferenceType.KarigarIR,
            BranchPurchase = Enumerations.ReferenceType.BranchPurchase, BranchTransfer = Enumerations.ReferenceType.BranchTransfer,
            BranchPurchaseRawMaterial = Enumerations.ReferenceType.BranchPurchaseRM,
            BranchTransferRawMaterial = Enumerations.ReferenceType.BranchTransferRM,
            Melting = Enumerations.ReferenceType.Melting, TourGatePassIssue = Enumerations.ReferenceType.TourIssue,
            Process = Enumerations.ReferenceType.Process,
            PurchaseEstimate = 200, RoughBill = 201, ChemicalRoughBill = 202, KarigarAadatIssue = 203, ReArrangementRFIDIssue = 204,
            ReArrangementRFIDReceive = 205, AadatReceive = 206, ReceiveAadatRFID = 207, ChemicalPurification = 208, ReArrangementRFID = 209
        }
        private static class LV
        {
            public const byte Language_gujIN_Gujarati = (byte)GV.Language.Gujarati;
            public const byte Language_enus_English = (byte)GV.Language.English;
            public const byte Language_hinIN_Hindi = (byte)GV.Language.Hindi;
            // KarigarIRTypeID frmKarigarIR opens with: 1 for a loss row (gcRPRTypeID 1), 0 for a gain row (2), as frmRptCashBook and frmRptDayBook pass them.
            public enum KarigarIRType { LossType = 1, GainType = 0 }
        }
    }
}
