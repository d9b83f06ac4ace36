/*
 * Holds the bag rows and the item rows of a casting. Both carry a casting ID and a SrNo, but the
 * bag class names its ID CastingID and the item class names it CastID, so joins have to match them
 * by value.
 */
namespace FentaNia.BOProperties
{
    public class CastingBags
    {
        public long CastingID { get; set; }
        public int SrNo { get; set; }
        public int Bags { get; set; }
        public decimal WtPerBag { get; set; }
    }
    public class CastingDetail
    {
        public long CastID { get; set; }
        public int SrNo { get; set; }
        public long ItemID { get; set; }
        public decimal Gross { get; set; }
        public decimal BagWt { get; set; }
        public decimal Ghat { get; set; }
        public decimal Touch { get; set; }
        public decimal Wastage { get; set; }
        public bool IsBadlo { get; set; }
        /// <summary>
        /// Fine is stored, not computed from Gross, BagWt, Ghat, Touch or Wastage, and IsBadlo
        /// changes nothing in this class.
        /// </summary>
        public decimal Fine { get; set; }
        public int Pairs { get; set; }
        public decimal Rate { get; set; }
        public int LaborPer { get; set; }
        public decimal Amount { get; set; }
        public string Remarks { get; set; }
        public int CompID { get; set; }
        public int CatID { get; set; }

    }
}
