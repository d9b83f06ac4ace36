/*
 * Declares no members, so an instance carries no data at all.
 */
namespace FentaNia.BOProperties
{
    public class EAContactMaster
    {
    }
}
