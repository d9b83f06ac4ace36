/*
 * Declares an empty class with no members, so it carries no data.
 */
namespace FentaNia.BOProperties
{
    public class GeneralCustBO
    {
    }
}
