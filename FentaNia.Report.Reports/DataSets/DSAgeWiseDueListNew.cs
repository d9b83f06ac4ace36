// Typed DataSet DSAgeWiseDueListNew of frmRptAgeWiseDueList1: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSAgeWiseDueListNew : DataSet
    {
        public DSAgeWiseDueListNew() : base("DSAgeWiseDueListNew")
        {
            tblAgeWiseDueList = Tables.Add("tblAgeWiseDueList");
        }

        public DataTable tblAgeWiseDueList { get; private set; }
    }
}
