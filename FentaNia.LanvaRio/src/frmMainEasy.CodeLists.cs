namespace FentaNia.LanvaRio
{
    public partial class frmMainEasy
    {
        // Register types of frmEARegister, voucher types of FentaNia.BLL.EAEnumerations.VoucherType, invoice types of
        // EAEnumerations.InvoiceType and frmEAInvoice's SPTypeID (1 sales).
        private enum EARegisterType { SALESREGISTER = 1, PURCHASEREGISTER = 2, ITEMREGISTER = 3 }
        private enum EAVoucherType { PAYMENT = 1, RECEIPT = 2, INTERESTPAY = 9, INTERESTRECEIVED = 10 }
        private enum Invoicetype { SALES = 2, PURCHASE = 12 }
        private enum InvoiceCreatedBy { Sales = 1, Purchase = 2 }
    }
}
