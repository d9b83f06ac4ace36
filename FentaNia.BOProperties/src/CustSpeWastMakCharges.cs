/*
 * Describes one item's wastage and making-charge values for a customer, with R-prefixed string
 * counterparts and int unit codes.
 */
using System.Collections.Generic;

namespace FentaNia.BOProperties
{
    public class CustSpeWastMakCharges
    {
        /// <summary>
        /// ItemList holds instances of this same class, so one object can act as a container of
        /// rows; it starts null.
        /// </summary>
        public List<CustSpeWastMakCharges> ItemList { get; set; }
        public long CustID { get; set; }
        public long ItemID { get; set; }
        public decimal SpecificWastage { get; set; }
        public decimal SpecificMakCharges { get; set; }
        public string ItemName { get; set; }
        public decimal Wastage { get; set; }
        public decimal MakingCharges { get; set; }
        public int MakingChargesUnit { get; set; }
        public string RWastage { get; set; }
        public string RMakingCharges { get; set; }
        public int GhatUnit { get; set; }
        public string Ghat { get; set; }

    }
}
