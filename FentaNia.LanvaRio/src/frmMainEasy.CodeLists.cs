/*
 * Gives names to the integer codes this form passes to registers, vouchers and invoices.
 * EAVoucherType and Invoicetype take their values straight from the business-layer enumerations,
 * so their numbers always equal those values.
 */
namespace FentaNia.LanvaRio
{
    public partial class frmMainEasy
    {
        // Register types of frmEARegister, voucher types of FentaNia.BLL.EAEnumerations.VoucherType, invoice types of
        // EAEnumerations.InvoiceType and frmEAInvoice's SPTypeID (1 sales).
        private enum EARegisterType { SALESREGISTER = 1, PURCHASEREGISTER = 2, ITEMREGISTER = 3 }
        private enum EAVoucherType
        {
            PAYMENT = BLL.EAEnumerations.VoucherType.Payment,
            RECEIPT = BLL.EAEnumerations.VoucherType.Receipt,
            INTERESTPAY = BLL.EAEnumerations.VoucherType.InterestVoucher,
            INTERESTRECEIVED = BLL.EAEnumerations.VoucherType.DepreciationVoucher
        }
        /// <summary>
        /// Only sales and purchase invoices get names here.
        /// </summary>
        private enum Invoicetype
        {
            SALES = BLL.EAEnumerations.InvoiceType.SalesInvoice,
            PURCHASE = BLL.EAEnumerations.InvoiceType.PurchaseInvoice
        }
        /// <summary>
        /// Plain numbered values, not tied to any business-layer enumeration.
        /// </summary>
        private enum InvoiceCreatedBy { Sales = 1, Purchase = 2 }
    }
}
