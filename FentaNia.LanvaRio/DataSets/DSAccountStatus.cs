// Typed DataSet DSAccountStatus of frmEACRptAccountStatus, frmEARptAccountStatus: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.LanvaRio.Reports
{
    public class DSAccountStatus : DataSet
    {
        public DSAccountStatus() : base("DSAccountStatus")
        {
            dtAccountStatus = Tables.Add("dtAccountStatus");
            dtAdvanceSchedule = Tables.Add("dtAdvanceSchedule");
        }

        public DataTable dtAccountStatus { get; private set; }

        public DataTable dtAdvanceSchedule { get; private set; }
    }
}
