/*
 * Adds no members to GSTPurchaseDetails; it holds only base data.
 */
namespace FentaNia.BOProperties
{
    public class EAGSTPurchaseDetails : GSTPurchaseDetails
    {
    }
}
