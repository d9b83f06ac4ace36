namespace FentaNia.LanvaRio
{
    // Voucher kinds of frmVoucher.Type; the numbers are those of FentaNia.BLL.Enumerations.VoucherType, which its callers set.
    public enum EnumVoucherType
    {
        Contra = 0,
        Payment = 1,
        Receipt = 2,
        Journal = 3,
        Expense = 5,
        Closing = 11,
        Opening = 13,
        BranchTransfer = 35,
        BranchPurchase = 36
    }
}
