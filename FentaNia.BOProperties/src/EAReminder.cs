/*
 * Derives from Remainder and adds no members of its own.
 */
namespace FentaNia.BOProperties
{
    public class EAReminder : Remainder
    {
    }
}
