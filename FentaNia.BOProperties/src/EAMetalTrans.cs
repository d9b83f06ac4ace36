/*
 * Extends MetalTrans with a cost unit id, a long Pcs count and an IsFinished flag.
 */
namespace FentaNia.BOProperties
{
    public class EAMetalTrans : MetalTrans
    {
        public int CostUnitID { get; set; }
        public long Pcs { get; set; }
        public bool IsFinished { get; set; }
    }
}
