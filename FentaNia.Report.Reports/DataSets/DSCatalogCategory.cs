// Typed DataSet DSCatalogCategory of frmRptCatalogCategory: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSCatalogCategory : DataSet
    {
        public DSCatalogCategory() : base("DSCatalogCategory")
        {
            Tbl_GetCatalogCategory = Tables.Add("Tbl_GetCatalogCategory");
        }

        public DataTable Tbl_GetCatalogCategory { get; private set; }
    }
}
