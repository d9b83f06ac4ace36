/*
 * Describes the item rows of a dia fitting and, inside each row, the diaItems list of size rows.
 * Both classes carry DiaFittingID and SrNo, and the list is the only object link between them.
 */
using System.Collections.Generic;

namespace FentaNia.BOProperties
{
    public class DiaFittingStringDetails
    {
        public long DiaFittingID { get; set; }
        public int SrNo { get; set; }
        public int DiaSizeID { get; set; }
        public int Piece { get; set; }
        public decimal Weight { get; set; }
        public int MeenaID { get; set; }
        public decimal DiaBagWt { get; set; }
    }
    public class DiaFittingDetails
    {
        public long DiaFittingDetailsID { get; set; }
        public long DiaFittingID { get; set; }
        public int SrNo { get; set; }
        public long ItemID { get; set; }
        public decimal GrossWt { get; set; }
        public decimal BagWt { get; set; }
        public decimal NetWt { get; set; }
        public int Qty { get; set; }
        public decimal DiamPc { get; set; }
        public decimal DiamWt { get; set; }
        public int UnitID { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// Null until assigned. DiamPc and DiamWt on the row are stored separately and are not
        /// summed from this list.
        /// </summary>
        public List<DiaFittingStringDetails> diaItems { get; set; }
    }
}
