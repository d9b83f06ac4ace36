/*
 * Adds no members to IntVoucherDetail; it holds only base data.
 */
namespace FentaNia.BOProperties
{
    public class EAIntVoucherDetail : IntVoucherDetail
    {
    }
}
