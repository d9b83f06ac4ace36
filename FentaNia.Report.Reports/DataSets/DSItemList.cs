// Typed DataSet DSItemList of frmRptItemList: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSItemList : DataSet
    {
        public DSItemList() : base("DSItemList")
        {
            tblGetItemListForReport = Tables.Add("tblGetItemListForReport");
        }

        public DataTable tblGetItemListForReport { get; private set; }
    }
}
