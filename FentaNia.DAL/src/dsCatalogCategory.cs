/*
 * Offers two read-only catalog category queries. Each passes the caller's parameters to
 * GenericDAL, takes no transaction and returns a DataTable.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsCatalogCategory
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetCatalogCategoryForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCatalogCategory", true, param);
        }
        public DataTable GetCatelogeCategoryList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCatelogeCategoryList", true, param);
        }
    }
}
