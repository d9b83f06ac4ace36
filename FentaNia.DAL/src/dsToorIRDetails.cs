/*
 * Handles tour IR headers and details: numbering, saves, item and touch lookups, search, load by
 * ID and delete, each through one stored procedure. Saves take the caller's DbTransaction, while
 * the lookups, the delete and GetEndTourByTourID run without one.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsToorIRDetails
    {
        GenericDAL GenericDAL = new GenericDAL();
        public DataTable GetTourIRNumber(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTourIRNumber", true, param);
        }

        public Int64 SaveTourIR(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_TourIR", true, param, DbTrans);
        }
        /// <summary>
        /// Returns ExecuteScalar's raw object, so the caller must cast it and check it before use.
        /// </summary>
        public object GetItemID(DbParameter[] param)
        {
            return GenericDAL.ExecuteScalar("USP_ItemIDByISIDForTour", true, param);
        }
        public object GetTouchByItemID(DbParameter[] param)
        {
            return GenericDAL.ExecuteScalar("USP_GetTouchByItemID", true, param);
        }
        /// <summary>
        /// Uses ExecuteNonQuery rather than a read, so the Int32 is that call's result and not a
        /// row from the procedure.
        /// </summary>
        public Int32 GetEndTourByTourID(DbParameter[] param)
        {
            return GenericDAL.ExecuteNonQuery("USP_GetEndTourByTourID", true, param);
        }

        public Int64 SaveTourIRDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_TourIRDetails", true, param, DbTrans);
        }


        public DataTable GetTourIRForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTourIRSearch", true, param);
        }

        public DataSet GetTourByTourIRID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetTourIRByTourIRId", true, param);
        }
        /// <summary>
        /// Deletes without a DbTransaction, so it cannot share one with SaveTourIR or
        /// SaveTourIRDetails.
        /// </summary>
        public Int64 DeleteTourIRByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteTourIR", true, param);
        }
    }
}
