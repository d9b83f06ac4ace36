// Typed DataSet DsGSTR3New of frmCrptGSTR3: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DsGSTR3New : DataSet
    {
        public DsGSTR3New() : base("DsGSTR3New")
        {
            USP_EAGetDataForGSTR3B = Tables.Add("USP_EAGetDataForGSTR3B");
        }

        public DataTable USP_EAGetDataForGSTR3B { get; private set; }
    }
}
