/*
 * Adds no members to IntVoucher, so it holds only base data.
 */
namespace FentaNia.BOProperties
{
    public class EAIntVoucher : IntVoucher
    {
    }
}
