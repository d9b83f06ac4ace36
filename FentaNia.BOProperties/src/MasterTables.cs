/*
 * Declares a master-table code enum whose only member, Melting, equals 12.
 */
namespace FentaNia.BOProperties
{
    public enum MasterTables
    {
        Melting = 12
    }
}
