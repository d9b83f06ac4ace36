/*
 * Adds no members to BOHintText, so it holds only base data.
 */
namespace FentaNia.BOProperties
{
    public class EAHintText : BOHintText
    {
    }
}
