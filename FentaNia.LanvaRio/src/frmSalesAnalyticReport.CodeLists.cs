/*
 * Private nested enums that name the numeric codes frmSalesAnalyticReport works with, such as
 * report kinds, their rights numbers, languages and reference types. Values are distinct within
 * each enum, but 5, 6, 15 and 17 recur across enums, so a number needs its enum.
 */
namespace FentaNia.LanvaRio
{
    // Code lists of frmSalesAnalyticReport. The RefType numbers are those of
    // FentaNia.BLL.Enumerations.ReferenceType and of the bill and casting types the code's own notes give.
    public partial class frmSalesAnalyticReport
    {
        private enum ReportTypeV { SalesAnalyticReport = 1, PurchaseAnalyticReport = 2 }
        /// <summary>
        /// Report kind 1 maps to right 177 and kind 2 to right 178, so these names match
        /// ReportTypeV's but the values do not.
        /// </summary>
        private enum Rights { SalesAnalyticReport = 177, PurchaseAnalyticReport = 178 }
        private enum LanguageV { Gujarati = 0, English = 1, Hindi = 2 }
        private enum ETypeV { Item = 1 }
        private enum PaymentReceiptType { Payment = 5, Receipt = 6 }
        /// <summary>
        /// Keeps PaymentReceiptType's 5 and 6 and adds 12 and 38.
        /// </summary>
        private enum ReceiptType { Payment = 5, Receipt = 6, MeltingReceipt = 12, Process = 38 }
        private enum BillType
        {
            PurchaseEstimate = 21, PurchaseReturn = 22, BranchTransfer = 23, PurchaseBranch = 24, PurchaseBill = 25,
            SaleReturn = 26, RawMaterialBranchTrf = 53, RawMaterialBranch = 54
        }
        private enum CastingType { CastingReceiptFromBillItem = 7, LabourCastingEntry = 15 }
        private enum KarigarIR { KarigarReceive = 8, KarigarIssue = 9 }
        private enum VibratoreType { VibratoreIssue = 16, VibratoreReceive = 17 }
        private enum MISType { Journal = 3, TourIssue = 39, TourReceive = 40 }
        private enum ProcessType { MeltingProcess = 4, VibratorProcessCombine = 15, VibratorProcess = 17 }
    }
}
