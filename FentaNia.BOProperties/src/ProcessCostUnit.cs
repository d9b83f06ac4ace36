/*
 * Nests a cost-unit enum inside Process; its one member, Pcs, equals 2.
 */
namespace FentaNia.BOProperties
{
    public class Process
    {
        public enum CostUnit
        {
            Pcs = 2
        }
    }
}
