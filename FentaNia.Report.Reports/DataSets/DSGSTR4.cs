// Typed DataSet DSGSTR4 of frmCRptGSTR4: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSGSTR4 : DataSet
    {
        public DSGSTR4() : base("DSGSTR4")
        {
            MTJ = Tables.Add("MTJ");
            JMT = Tables.Add("JMT");
        }

        public DataTable MTJ { get; private set; }

        public DataTable JMT { get; private set; }
    }
}
