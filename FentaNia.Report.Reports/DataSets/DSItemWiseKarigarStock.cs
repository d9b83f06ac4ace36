// Typed DataSet DSItemWiseKarigarStock of frmItem2WiseKarigarStock, frmItemWiseKarigarStock: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSItemWiseKarigarStock : DataSet
    {
        public DSItemWiseKarigarStock() : base("DSItemWiseKarigarStock")
        {
            tblItemWiseKarigarStock = Tables.Add("tblItemWiseKarigarStock");
        }

        public DataTable tblItemWiseKarigarStock { get; private set; }
    }
}
