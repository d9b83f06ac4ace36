/*
 * Links one invoice to one deposit within a company and adds a decimal Minus value.
 */
namespace FentaNia.BOProperties
{
    public class InvoiceDepositMap
    {
        public long InvoiceID { get; set; }
        public long DepositID { get; set; }
        public int CompanyID { get; set; }
        public decimal Minus { get; set; }
    }
}
