/*
 * Reads and saves category data by passing the caller's parameters and a procedure name to a
 * private GenericDAL. It includes list, search, lookup-by-ID and API-style category queries.
 * SaveCategory and UpdateCategoryImage join the caller's transaction and return the long value
 * that GenericDAL.ExecuteNonQuery gives back, unchanged.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
namespace FentaNia.DAL
{
public class dsCategory
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region "For Category Data Entry"
        /// <summary>
        /// Returns the DataTable from USP_GetSystemCategoryList.
        /// </summary>
        public DataTable GetSystemCategoryList(DbParameter[] param)
        {
            DataTable dt = new DataTable();

            dt = this.GenericDAL.ExecuteDataTable("USP_GetSystemCategoryList", true, param);

            return dt;


        }

        /// <summary>
        /// Runs USP_GetSuffixList; callers get that procedure's rows under this method's name.
        /// </summary>
        public DataTable GetPrefixList(DbParameter[] param)
        {
            DataTable dt = new DataTable();

            dt = this.GenericDAL.ExecuteDataTable("USP_GetSuffixList", true, param);

            return dt;


        }

        public DataTable GetCategory(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetCategoryList", true, param);
        }

        public DataTable GetCategoryForSearch(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetCategoryForSearch", true, param);
        }

        /// <summary>
        /// Returns ExecuteNonQuery's long result as is, so the caller sees whatever that call
        /// yields for USP_IU_Category inside dbTrans.
        /// </summary>
        public long SaveCategory(DbParameter[] param, DbTransaction dbTrans)
        {
            return this.GenericDAL.ExecuteNonQuery("USP_IU_Category", true, param, dbTrans);
        }

        public DataTable GetCategoryByID(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetCategoryByID", true, param);
        }


        /// <summary>
        /// The three API lookups each run their own USP_CAT_ procedure: category, parent, and all
        /// categories for an ID.
        /// </summary>
        public DataTable GetApiCategoryByID(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_CAT_GetCatagoryByID", true, param);
        }
        public DataTable GetApiParentByID(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_CAT_GetParentByID", true, param);
        }

        public DataTable GetApiALLCatByID(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_CAT_GetALLCatByID", true, param);
        }

        /// <summary>
        /// Separate lookup from GetCategoryByID, backed by USP_GetCategoryByNewID.
        /// </summary>
        public DataTable GetCategoryByNewID(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetCategoryByNewID", true, param);
        }

        public DataTable GetAllCatList(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetAllCatList", true, param);
        }

        /// <summary>
        /// Image update that joins dbTrans and, like SaveCategory, returns ExecuteNonQuery's long
        /// result.
        /// </summary>
        public long UpdateCategoryImage(DbParameter[] param, DbTransaction dbTrans)
        {
            return this.GenericDAL.ExecuteNonQuery("USP_UpdateCategoryImage", true, param, dbTrans);
        }

        #endregion
		}
}
