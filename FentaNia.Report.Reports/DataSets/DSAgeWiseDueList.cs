// Typed DataSet DSAgeWiseDueList of frmRptAgeWiseDueList: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSAgeWiseDueList : DataSet
    {
        public DSAgeWiseDueList() : base("DSAgeWiseDueList")
        {
            tblAgeWiseDueList = Tables.Add("tblAgeWiseDueList");
        }

        public DataTable tblAgeWiseDueList { get; private set; }
    }
}
