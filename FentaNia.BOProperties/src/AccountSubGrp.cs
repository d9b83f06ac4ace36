/*
 * Holds another sub-group shape, with a long CompanyID and separate SubGrpID and RetSubGrpID ids,
 * as auto-properties only.
 */
namespace FentaNia.BOProperties
{
    public class AccountSubGrp
    {
        public string SubGroupName { get; set; }
        public int UnderGrpID { get; set; }
        public long CompanyID { get; set; }
        public bool IsActive { get; set; }
        public long RetSubGrpID { get; set; }
        public long SubGrpID { get; set; }
    }
}
