// Typed DataSet DSBarcode of frmBarcode, frmCrptBarcode: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSBarcode : DataSet
    {
        public DSBarcode() : base("DSBarcode")
        {
            tbl_GetBarcodeForReport = Tables.Add("tbl_GetBarcodeForReport");
        }

        public DataTable tbl_GetBarcodeForReport { get; private set; }
    }
}
