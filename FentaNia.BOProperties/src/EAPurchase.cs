/*
 * Adds no members to Purchase, so it holds only base data.
 */
namespace FentaNia.BOProperties
{
    public class EAPurchase : Purchase
    {
    }
}
