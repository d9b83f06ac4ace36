// Typed DataSet _DSGSTR_ of frmEACRptGSTR1: the six tables the code merges by name, in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class _DSGSTR_ : DataSet
    {
        public _DSGSTR_() : base("_DSGSTR_")
        {
            foreach (string t in new[] { "B2B", "B2CL", "B2CS", "HSN", "CDNR", "CDNUR" })
                Tables.Add(t);
        }
    }
}
