/*
 * Declares a class with no members, so its instances carry no data.
 */
namespace FentaNia.BOProperties
{
    public class CarryForwardDeleteAccount
    {

    }
}
