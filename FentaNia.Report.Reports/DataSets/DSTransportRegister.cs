// Typed DataSet DSTransportRegister of frmRptRegisterForTransportRegister: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSTransportRegister : DataSet
    {
        public DSTransportRegister() : base("DSTransportRegister")
        {
            tblTransporterforRegister = Tables.Add("tblTransporterforRegister");
        }

        public DataTable tblTransporterforRegister { get; private set; }
    }
}
