/*
 * Reads catalogue category tables for a company through dsCatalogCategory, building typed
 * parameters with GenericDAL. Unlike the other classes shown, it inherits no property class and
 * keeps no record state.
 */
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;
namespace FentaNia.BLL
{
    public class CatalogCategory
    {
        private GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetCatalogCategory(int CompID, Int64 CustID, Int64 CatID)
        {
            int i = 0;
            DbParameter[] dbParam = new DbParameter[3];
            // CompID arrives as int but is sent as Int64, as is the same field in
            // GetCatelogeCategoryList.
            dbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            dbParam[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            dbParam[i++] = GenericDAL.PrepareParameter("CatID", DbType.Int64, CatID);

            dsCatalogCategory objDB = new dsCatalogCategory();
            // Calls the search variant of the data-layer query, passing all three ids.
            return objDB.GetCatalogCategoryForSearch(dbParam);
        }
        public DataTable GetCatelogeCategoryList(int CompID, long CatID)
        {
            int i = 0;
            DbParameter[] dbParam = new DbParameter[2];
            dbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            dbParam[i++] = GenericDAL.PrepareParameter("CatID", DbType.Int64, CatID);
            dsCatalogCategory objDB = new dsCatalogCategory();
            return objDB.GetCatelogeCategoryList(dbParam);
        }
    }
}
