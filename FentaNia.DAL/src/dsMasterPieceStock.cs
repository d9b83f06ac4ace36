/*
 * The search, lookup by ID and report reads for master-piece stock return DataTables without a
 * transaction. SaveMasterPieceStock writes through USP_IU_MasterPieceStock inside the caller's
 * DbTransaction.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.OracleClient;
namespace FentaNia.DAL
{
    public class dsMasterPieceStock
    {
        GenericDAL GenericDAL = new GenericDAL();
        public DataTable GetMasterPieceStockForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMasterPieceStockForSearch", true, param);
        }
        /// <summary>
        /// Passes back the ExecuteNonQuery result as a long, so the caller receives whatever value
        /// the write produced.
        /// </summary>
        public long SaveMasterPieceStock(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_MasterPieceStock", true, param, dbTrans);
        }
        public DataTable GetMasterPieceStockByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMasterPieceStockByID", true, param);
        }
        public DataTable GetMasterPieceStockForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMasterPieceStockforReport", true, param);
        }

    }
}
