/*
 * Holds purchase and sale gross, fine and amount for one item. Amounts are long, so a decimal cast
 * in, such as 1234.75m, becomes 1234.
 */
namespace FentaNia.BOProperties
{
    public class Profit
    {
        public long ItemID { get; set; }
        public decimal PurGross { get; set; }
        public decimal PurFine { get; set; }
        public long PurAmt { get; set; }
        public decimal SaleGross { get; set; }
        public decimal SaleFine { get; set; }
        public long SaleAmt { get; set; }

    }
}
