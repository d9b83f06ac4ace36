// Typed DataSet DSKarigarOnlyIssue of frmKarigarOnlyIssueReport: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSKarigarOnlyIssue : DataSet
    {
        public DSKarigarOnlyIssue() : base("DSKarigarOnlyIssue")
        {
            tblKarigarIssue = Tables.Add("tblKarigarIssue");
        }

        public DataTable tblKarigarIssue { get; private set; }
    }
}
