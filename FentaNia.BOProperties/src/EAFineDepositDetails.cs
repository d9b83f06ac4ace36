/*
 * Extends FineDepositDetails with a decimal StockValue and an int PerID.
 */
namespace FentaNia.BOProperties
{
    public class EAFineDepositDetails : FineDepositDetails
    {
        public decimal StockValue { get; set; }
        public int PerID { get; set; }
    }
}
