// Typed DataSet DsVoucher of frmEARptCryVoucher: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.LanvaRio
{
    public class DsVoucher : DataSet
    {
        public DsVoucher() : base("DsVoucher")
        {
            tblVoucherDetailsForReport = Tables.Add("tblVoucherDetailsForReport");
        }

        public DataTable tblVoucherDetailsForReport { get; private set; }
    }
}
