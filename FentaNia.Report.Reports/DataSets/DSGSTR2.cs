// Typed DataSet DSGSTR2 of frmCRptGSTR2: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSGSTR2 : DataSet
    {
        public DSGSTR2() : base("DSGSTR2")
        {
            B2B = Tables.Add("B2B");
            B2BUR = Tables.Add("B2BUR");
            HSN = Tables.Add("HSN");
        }

        public DataTable B2B { get; private set; }

        public DataTable B2BUR { get; private set; }

        public DataTable HSN { get; private set; }
    }
}
