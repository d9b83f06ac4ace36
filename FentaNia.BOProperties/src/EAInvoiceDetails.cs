/*
 * Extends InvoiceDetails with one decimal StockValue, zero when unset.
 */
namespace FentaNia.BOProperties
{
    public class EAInvoiceDetails : InvoiceDetails
    {
        public decimal StockValue { get; set; }
    }
}
