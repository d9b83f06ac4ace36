/*
 * Extends InvoiceDepositMap with three decimal values: MinusFine, RemainFine and RemainWt.
 */
namespace FentaNia.BOProperties
{
    public class EAInvoiceDepositMap : InvoiceDepositMap
    {
        public decimal MinusFine { get; set; }
        public decimal RemainFine { get; set; }
        public decimal RemainWt { get; set; }
    }
}
