// Typed DataSet DSBoxWithBarcode of frmRptBoxWithBarcode: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSBoxWithBarcode : DataSet
    {
        public DSBoxWithBarcode() : base("DSBoxWithBarcode")
        {
            USP_GetBoxWithBarcode = Tables.Add("USP_GetBoxWithBarcode");
        }

        public DataTable USP_GetBoxWithBarcode { get; private set; }
    }
}
