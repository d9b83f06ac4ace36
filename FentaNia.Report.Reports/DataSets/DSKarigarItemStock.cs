// Typed DataSet DSKarigarItemStock of frmRptKarigarStock: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSKarigarItemStock : DataSet
    {
        public DSKarigarItemStock() : base("DSKarigarItemStock")
        {
            tblKarigarStockByProcessRecipe = Tables.Add("tblKarigarStockByProcessRecipe");
        }

        public DataTable tblKarigarStockByProcessRecipe { get; private set; }
    }
}
