// Typed DataSet DSVoucherRegister of frmRptVoucherRegister: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSVoucherRegister : DataSet
    {
        public DSVoucherRegister() : base("DSVoucherRegister")
        {
            tblGetVoucherRegister = Tables.Add("tblGetVoucherRegister");
        }

        public DataTable tblGetVoucherRegister { get; private set; }
    }
}
