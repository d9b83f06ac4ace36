/*
 * Writes and deletes master-piece detail rows inside the caller's DbTransaction, and runs one
 * metal-transaction read without one, each through this object's GenericDAL.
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
    public class dsMasterPieceDetails
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveMasterPieceDetails(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_MasterPieceDetail", true, param, dbTrans);
        }

        /// <summary>
        /// Runs the same USP_DeleteProcessDetailNew as
        /// dsCastingProcessDetails.DeleteProcessDetailsNew, so both classes delete through one
        /// procedure.
        /// </summary>
        public void DeleteProcessDetailsNew(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteProcessDetailNew", true, param, dbTrans);
        }

        public DataTable GetMetalTransByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMetalTransByID", true, param);
        }
    }
}
