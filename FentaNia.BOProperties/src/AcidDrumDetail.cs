/*
 * Holds one line of a lot, tied to it by LotID and typed by DetailTypeID, with weight, touch,
 * fine, labour and amount stored exactly as given.
 */
using System;
using System.Web;

namespace FentaNia.BOProperties
{
    public class AcidDrumDetail
    {
        public long LotID { get; set; }
        public int DetailTypeID { get; set; }
        public long ItemID { get; set; }
        public decimal Weight { get; set; }
        public decimal Touch { get; set; }
        public decimal Fine { get; set; }
        public decimal Labour { get; set; }
        /// <summary>
        /// LabourPer is an int beside the decimal Labour, like TotalLabourPer on AcidDrum.
        /// </summary>
        public int LabourPer { get; set; }
        public decimal Amount { get; set; }
        public DateTime TransDt { get; set; }
        public long CustID { get; set; }
        public string Narration { get; set; }
        public int CompID { get; set; }

    }
}
