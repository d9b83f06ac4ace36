/*
 * Adds no members to FineTrans, so it holds only base data.
 */
namespace FentaNia.BOProperties
{
    public class EAFineTrans : FineTrans
    {
    }
}
