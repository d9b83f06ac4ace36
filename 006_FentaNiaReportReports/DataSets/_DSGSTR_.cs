// Typed DataSet _DSGSTR_ of frmEACRptGSTR1: the code names no table of it and passes the set to a report as it is.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class _DSGSTR_ : DataSet
    {
        public _DSGSTR_() : base("_DSGSTR_")
        {
        }
    }
}
