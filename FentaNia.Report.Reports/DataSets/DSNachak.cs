// Typed DataSet DSNachak of frmRptNachak: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSNachak : DataSet
    {
        public DSNachak() : base("DSNachak")
        {
            Nachak = Tables.Add("Nachak");
            NachakIssue = Tables.Add("NachakIssue");
            NachakReturn = Tables.Add("NachakReturn");
        }

        public DataTable Nachak { get; private set; }

        public DataTable NachakIssue { get; private set; }

        public DataTable NachakReturn { get; private set; }
    }
}
