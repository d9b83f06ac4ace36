/*
 * Records one dated item entry with Gross, Touch, Wastage and Fine as separate decimals, linked
 * back through RefID and RefType. Fine is stored here, not derived from the other values.
 */
namespace FentaNia.BOProperties
{
    using System;

    public class ExpImpMap
    {
        public long ExpImpMapID { get; set; }
        public DateTime TransDt { get; set; }
        public long ItemID { get; set; }
        public decimal Gross { get; set; }
        public decimal Touch { get; set; }
        public decimal Wastage { get; set; }
        public decimal Fine { get; set; }
        public long RefID { get; set; }
        public short RefType { get; set; }
        public string Narration { get; set; }
        public int CompanyID { get; set; }
    }
}
