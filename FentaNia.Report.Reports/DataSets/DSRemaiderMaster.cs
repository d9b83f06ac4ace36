// Typed DataSet DSRemaiderMaster of frmReminderFullScreen: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSRemaiderMaster : DataSet
    {
        public DSRemaiderMaster() : base("DSRemaiderMaster")
        {
            Tbl_Remaider = Tables.Add("Tbl_Remaider");
            // Keyed by the reminder, as its rows carry it: frmReminderFullScreen merges the same rows twice and each stays once.
            Tbl_Remaider.PrimaryKey = new[] { Tbl_Remaider.Columns.Add("RemID", typeof(long)) };
        }

        public DataTable Tbl_Remaider { get; private set; }
    }
}
