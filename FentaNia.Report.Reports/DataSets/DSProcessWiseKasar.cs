// Typed DataSet DSProcessWiseKasar of frmRptMfgProcessWiseKasar: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSProcessWiseKasar : DataSet
    {
        public DSProcessWiseKasar() : base("DSProcessWiseKasar")
        {
            tbl_GetProcessWiseKasarReport = Tables.Add("tbl_GetProcessWiseKasarReport");
        }

        public DataTable tbl_GetProcessWiseKasarReport { get; private set; }
    }
}
