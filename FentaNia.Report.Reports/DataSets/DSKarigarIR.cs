// Typed DataSet DSKarigarIR of frmRptKarigarIR: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSKarigarIR : DataSet
    {
        public DSKarigarIR() : base("DSKarigarIR")
        {
            KarigarIR = Tables.Add("KarigarIR");
            Details = Tables.Add("Details");
            tblLabour = Tables.Add("tblLabour");
        }

        public DataTable KarigarIR { get; private set; }

        public DataTable Details { get; private set; }

        public DataTable tblLabour { get; private set; }
    }
}
