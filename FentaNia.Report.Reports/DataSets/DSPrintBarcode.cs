// Typed DataSet DSPrintBarcode of frmBarcodeSingle, frmBox, frmRptItemBarcode: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSPrintBarcode : DataSet
    {
        public DSPrintBarcode() : base("DSPrintBarcode")
        {
            table = Tables.Add("table");
        }

        public DataTable table { get; private set; }
    }
}
