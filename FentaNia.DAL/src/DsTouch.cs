/*
 * Maps Touch operations to stored procedures: callers build the DbParameter array and get back a
 * DataSet, a DataTable, or nothing. Saves and deletes take the caller's DbTransaction, and nothing
 * here commits it or rolls it back.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsTouch
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveTouch(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_Touch", true, param, Trans);
        }

        /// <summary>
        /// Returns a DataSet rather than a DataTable, so each result set the procedure yields
        /// arrives as its own table.
        /// </summary>
        public DataSet GetTouchByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetTouchByID", true, param);
        }

        public DataTable GetTouchList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTouchList", true, param);
        }

        public DataTable GetTouchForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTouchSearch", true, param);
        }

        public void DeleteTouch(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteTouch", true, param, dbTrans);
        }
    }
}
