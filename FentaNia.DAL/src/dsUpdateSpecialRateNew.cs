/*
 * Fetches lookup data by handing caller-built parameters to stored procedures through one
 * GenericDAL per instance and returning the results; unlike the save and delete classes, none of
 * these calls takes a transaction.
 */
#region USING DIRECTIVES
using System.Data;
using FentaNiaLib.DAL;
using System.Data.Common;
#endregion

namespace FentaNia.DAL
{
    /// <summary>
    /// Summary description for dsUpdateSpecialRateNew
    /// </summary>
    public class dsUpdateSpecialRateNew
    {
        GenericDAL GenericDAL = new GenericDAL();
        #region Fetch Group/Category/Item/Touch/Rate
        /// <summary>
        /// Returns a DataSet rather than a DataTable, so callers may receive more than one result
        /// table.
        /// </summary>
        public DataSet GetGrpList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetGrpList", true, param);
        }

        public DataTable GetCatList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCategoryList", true, param);
        }

        public DataTable GetGrpAccountList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetGrpAccountList", true, param);
        }
        public DataTable GetCatItemList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCatItemList", true, param);
        }
        #endregion Fetch Group/Category/Item/Touch/Rate
    }
}
