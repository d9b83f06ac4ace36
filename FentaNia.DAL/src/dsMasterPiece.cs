/*
 * Stored-procedure wrappers for master pieces cover several actions. A save and a delete run
 * inside the caller's DbTransaction. Reads fetch a piece by ID, search, history and report data,
 * and look up items and rates for processes. Each call hands the procedure name, true and the
 * parameter array to this object's GenericDAL and returns the result unchanged.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.OracleClient;
namespace FentaNia.DAL
{
    public class dsMasterPiece
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Returns the ExecuteNonQuery result for USP_IU_MasterPiece as an int, whereas
        /// dsMasterPieceStock.SaveMasterPieceStock returns a long.
        /// </summary>
        public int SaveMasterPiece(DbParameter[] param, DbTransaction dbtrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_MasterPiece", true, param, dbtrans);
        }
        public DataSet GetMasterPieceByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetMasterPieceByID", true, param);
        }
        public DataTable GetMasterPieceForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMasterPieceForSearch", true, param);
        }
        public DataTable GetMasterPieceHistory(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMasterPieceHistory", true, param);
        }
        /// <summary>
        /// Runs USP_GetItemsforReciptProcess and returns its rows as a DataTable.
        /// </summary>
        public DataTable GetItemsForProcess(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemsforReciptProcess", true, param);
        }
        public void DeleteMasterPiece(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteMasterPiece", true, param, dbTrans);
        }
        public DataSet GetMasterPieceForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetMasterPieceforReport", true, param);
        }
        public DataTable GetRatesForProcess(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRatesForProcess", true, param);
        }
    }
}
