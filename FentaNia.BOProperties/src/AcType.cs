/*
 * Names three account kinds by fixed numbers, 3 to 5.
 */
namespace FentaNia.BOProperties
{
    public enum AcType
    {
        Customer = 3,
        Supplier = 4,
        Ledger = 5
    }
}
