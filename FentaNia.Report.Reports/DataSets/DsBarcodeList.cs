// Typed DataSet DsBarcodeList of frmRptItemBarcode: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DsBarcodeList : DataSet
    {
        public DsBarcodeList() : base("DsBarcodeList")
        {
            tblBarcodeList = Tables.Add("tblBarcodeList");
        }

        public DataTable tblBarcodeList { get; private set; }
    }
}
