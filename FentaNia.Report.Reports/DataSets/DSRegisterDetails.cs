// Typed DataSet DSRegisterDetails of frmRptRegister: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSRegisterDetails : DataSet
    {
        public DSRegisterDetails() : base("DSRegisterDetails")
        {
            tbl_GetRegisterforReport = Tables.Add("tbl_GetRegisterforReport");
        }

        public DataTable tbl_GetRegisterforReport { get; private set; }
    }
}
