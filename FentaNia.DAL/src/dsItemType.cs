/*
 * Lists, searches and saves item types through stored procedures. Reads return DataTables without
 * a transaction. SaveCategory writes under the caller's DbTransaction and returns the
 * ExecuteNonQuery result.
 */
using System;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsItemType
    {
        GenericDAL GenericDAL = new GenericDAL();
        public DataTable GetItemTypeNameList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetItemTypeNameList", true, param);
            return dt;
        }
        public DataTable GetCategoryForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemTypeForSearch", true, param);
        }
        public Int64 SaveCategory(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_ItemType", true, param, dbTrans);
        }
        /// <summary>
        /// Uses the same item category by-ID procedure as dsItemCategory2.GetCategoryByID rather
        /// than an item type procedure.
        /// </summary>
        public DataTable GetCategoryByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemCategoryByID", true, param);
        }
    }
}
