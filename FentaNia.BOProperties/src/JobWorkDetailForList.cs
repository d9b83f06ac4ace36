/*
 * Declares a class with no members, so instances carry no data.
 */
namespace FentaNia.BOProperties
{
    public class JobWorkDetailForList
    {
    }
}
