/*
 * Declares a class with no members, so instances hold no data of their own.
 */
namespace FentaNia.BOProperties
{
    public class CommonDetails
    {
    }
}
