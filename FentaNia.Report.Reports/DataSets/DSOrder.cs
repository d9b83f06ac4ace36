// Typed DataSet DSOrder of frmRptOrder: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSOrder : DataSet
    {
        public DSOrder() : base("DSOrder")
        {
            USP_GetOrderByIDForReport = Tables.Add("USP_GetOrderByIDForReport");
            USP_GetOrderByIDForReport1 = Tables.Add("USP_GetOrderByIDForReport1");
        }

        public DataTable USP_GetOrderByIDForReport { get; private set; }

        public DataTable USP_GetOrderByIDForReport1 { get; private set; }
    }
}
