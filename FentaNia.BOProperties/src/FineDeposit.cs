/*
 * Holds one deposit header: number, type, date, account, item, weight, touch, fine, creator and
 * company scope. Fine is stored as given, not computed from Weight and Touch.
 */
using System;

namespace FentaNia.BOProperties
{
    public class FineDeposit
    {
        public long DepositID { get; set; }
        public string DepositNo { get; set; }
        public int DepositType { get; set; }
        /// <summary>
        /// This defaults to DateTime.MinValue when never set.
        /// </summary>
        public DateTime DepositDate { get; set; }
        public long AccountID { get; set; }
        public long ItemID { get; set; }
        public decimal Weight { get; set; }
        public decimal Touch { get; set; }
        public decimal Fine { get; set; }
        public string Narration { get; set; }
        public int CreatedBy { get; set; }
        public int CompanyID { get; set; }
        public int CompanyYearID { get; set; }
    }
}
