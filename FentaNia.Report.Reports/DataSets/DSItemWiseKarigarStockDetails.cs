// Typed DataSet DSItemWiseKarigarStockDetails of frmItem2WiseKarigarStock, frmItemWiseKarigarStock: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSItemWiseKarigarStockDetails : DataSet
    {
        public DSItemWiseKarigarStockDetails() : base("DSItemWiseKarigarStockDetails")
        {
            tblItemWiseKarigarStock = Tables.Add("tblItemWiseKarigarStock");
        }

        public DataTable tblItemWiseKarigarStock { get; private set; }
    }
}
