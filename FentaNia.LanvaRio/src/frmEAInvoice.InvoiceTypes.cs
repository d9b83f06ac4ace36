namespace FentaNia.LanvaRio
{
    public partial class frmEAInvoice
    {
        // Invoice types of FentaNia.BLL.EAEnumerations.InvoiceType.
        private enum EInvoiceType { JobworkSales = 1, Sales = 2, PurchaseReturn = 4, JobworkPurchase = 11, Purchase = 12, SalesReturn = 14 }
    }
}
