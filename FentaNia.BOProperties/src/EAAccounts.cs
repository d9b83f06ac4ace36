/*
 * Extends Accounts with a system flag and three TDS values.
 */
namespace FentaNia.BOProperties
{
    public class EAAccounts : Accounts
    {
        public bool IsSystem { get; set; }
        public int TDSID { get; set; }
        public int TDSAccID { get; set; }
        public decimal TDSPer { get; set; }
    }
}
