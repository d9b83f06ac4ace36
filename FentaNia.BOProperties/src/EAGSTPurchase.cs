/*
 * Adds no members to GSTPurchase, so it holds only base data.
 */
namespace FentaNia.BOProperties
{
    public class EAGSTPurchase : GSTPurchase
    {
    }
}
