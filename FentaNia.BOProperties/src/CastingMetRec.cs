/*
 * Records a received casting weight with its purity and fine item. Fine is stored independently,
 * so nothing here turns RecWt and Purity into Fine.
 */
using System;

namespace FentaNia.BOProperties
{
    public class CastingMetRec
    {
        public long CastingID { get; set; }
        public decimal RecWt { get; set; }
        public decimal Purity { get; set; }
        public long FineItemID { get; set; }
        public long TourID { get; set; }
        public decimal Fine { get; set; }
        public DateTime TransDt { get; set; }
        public long CustID { get; set; }
        public string Narration { get; set; }
        public int RefType { get; set; }
        public int CompID { get; set; }
    }
}
