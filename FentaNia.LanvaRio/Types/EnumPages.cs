namespace FentaNia.LanvaRio
{
    // Page numbers in the user-rights string (UserMgmt.GetUserRightsforPage); the voucher pages are those of
    // FentaNia.BLL.Enumerations.InvoiceType, the others take numbers no other page uses.
    public enum EnumPages
    {
        PaymentVoucher = 18,
        ReceiptVoucher = 19,
        BankVoucher = 20,
        JournalVoucher = 21,
        OpeningClosingVoucher = 28,
        CompanyPositionReport = 30,
        BranchTransfer = 33
    }
}
