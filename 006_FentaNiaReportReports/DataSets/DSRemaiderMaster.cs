// Typed DataSet DSRemaiderMaster of frmReminderFullScreen: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSRemaiderMaster : DataSet
    {
        public DSRemaiderMaster() : base("DSRemaiderMaster")
        {
            Tbl_Remaider = Tables.Add("Tbl_Remaider");
        }

        public DataTable Tbl_Remaider { get; private set; }
    }
}
