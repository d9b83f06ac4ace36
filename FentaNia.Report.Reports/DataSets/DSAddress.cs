// Typed DataSet DSAddress of frmRptAddress: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSAddress : DataSet
    {
        public DSAddress() : base("DSAddress")
        {
            tblGetAddressForReport = Tables.Add("tblGetAddressForReport");
        }

        public DataTable tblGetAddressForReport { get; private set; }
    }
}
