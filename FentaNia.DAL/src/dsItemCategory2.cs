/*
 * Reads and saves item categories through stored procedures on a per-instance GenericDAL. List,
 * category type, search and by-ID reads return DataTables and use no transaction. SaveCategory
 * runs under the caller's DbTransaction and returns the ExecuteNonQuery result as an Int64.
 */
using System;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsItemCategory2
    {
        GenericDAL GenericDAL = new GenericDAL();
        public DataTable GetCategoryList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetCategoryList", true, param);
            return dt;
        }
        public DataTable GetCategoryTypeList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetCategoryTypeList", true, param);
            return dt;
        }
        public DataTable GetCategoryForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCategoryForSearch", true, param);
        }
        public Int64 SaveCategory(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_ItemCategory", true, param, dbTrans);
        }
        /// <summary>
        /// dsItemType.GetCategoryByID calls this same procedure, so a change to the procedure
        /// affects both classes.
        /// </summary>
        public DataTable GetCategoryByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemCategoryByID", true, param);
        }
    }
}
