/*
 * Records a metal weight and touch for an item and account, tied to a process type and process ID,
 * with a CPG value and company ID.
 */
namespace FentaNia.BOProperties
{
    public class MetalTrans
    {
        public long MetalTransID { get; set; }
        public int MetalTypeID { get; set; }
        public long ItemID { get; set; }
        public int ItemFor { get; set; }
        public decimal MetalWt { get; set; }
        public decimal MetalTouch { get; set; }
        public long AccountID { get; set; }
        /// <summary>
        /// ProcessTypeID is long here, while CompanyProcess uses int.
        /// </summary>
        public long ProcessTypeID { get; set; }
        public long ProcessID { get; set; }
        public decimal CPG { get; set; }
        public int CompID { get; set; }
    }
}
