// Typed DataSet DSPriceList of frmRptIPriceList: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSPriceList : DataSet
    {
        public DSPriceList() : base("DSPriceList")
        {
            tblPriceList = Tables.Add("tblPriceList");
            tblPriceListDetail = Tables.Add("tblPriceListDetail");
        }

        public DataTable tblPriceList { get; private set; }

        public DataTable tblPriceListDetail { get; private set; }
    }
}
