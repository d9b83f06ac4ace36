// Typed DataSet DSGSTR9 of frmRptGSTR9: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSGSTR9 : DataSet
    {
        public DSGSTR9() : base("DSGSTR9")
        {
            USP_EAGetDataForGSTR9B = Tables.Add("USP_EAGetDataForGSTR9B");
        }

        public DataTable USP_EAGetDataForGSTR9B { get; private set; }
    }
}
