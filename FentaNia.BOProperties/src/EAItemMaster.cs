/*
 * Adds no members to ItemMaster, so it holds only base data.
 */
namespace FentaNia.BOProperties
{
    public class EAItemMaster : ItemMaster
    {
    }
}
