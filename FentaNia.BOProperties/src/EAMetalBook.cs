/*
 * Extends MetalBook with weights, Touch, Wastage, an InOut flag and a long AccID. FineWt is
 * stored, not derived from the other weights.
 */
namespace FentaNia.BOProperties
{
    public class EAMetalBook : MetalBook
    {
        public decimal GrossWt { get; set; }
        public decimal LessWt { get; set; }
        public decimal Touch { get; set; }
        public decimal Wastage { get; set; }
        public decimal FineWt { get; set; }
        public bool InOut { get; set; }
        public long AccID { get; set; }
    }
}
