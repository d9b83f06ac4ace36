// Typed DataSet DSItemWisePrintBarcode of frmBarcodeSingle: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSItemWisePrintBarcode : DataSet
    {
        public DSItemWisePrintBarcode() : base("DSItemWisePrintBarcode")
        {
            Table = Tables.Add("Table");
        }

        public DataTable Table { get; private set; }
    }
}
