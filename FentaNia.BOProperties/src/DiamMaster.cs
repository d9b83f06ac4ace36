/*
 * Holds one master row with item and category links, where DiaGrossWt and DiaWt are stored
 * independently with no check between them.
 */
namespace FentaNia.BOProperties
{
    public class DiamMaster
    {
        public long DiamID { get; set; }
        public string Name { get; set; }
        public decimal DiaGrossWt { get; set; }
        public decimal DiaWt { get; set; }
        public bool IsActive { get; set; }
        public int CompID { get; set; }
        public long ItemID { get; set; }
        public int CategoryID { get; set; }
    }
}
