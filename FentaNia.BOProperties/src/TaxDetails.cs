/*
 * Holds one tax account row linked by an int TaxID of the same type as Tax.TaxID.
 */
namespace FentaNia.BOProperties
{
    public class TaxDetails
    {
        public int TaxDetailsID { get; set; }
        public int TaxID { get; set; }
        public int AccountID { get; set; }
        /// <summary>
        /// Reverse Charge Mechanism
        /// </summary>
        public int RCMAccountID { get; set; }
        public decimal Amount { get; set; }
        public string AccountAlias { get; set; }
        /// <summary>
        /// AmountType, OperationType and CalculationBase are plain ints, so any value is accepted.
        /// </summary>
        public int AmountType { get; set; }
        public int OperationType { get; set; }
        public int CalculationBase { get; set; }

    }
}
