/*
 * Runs the write and delete procedures for casting-process detail rows inside a caller-supplied
 * DbTransaction, and runs one metal-transaction read without a transaction, all through one
 * GenericDAL per object.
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
    public class dsCastingProcessDetails
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveProcessDetailsNew(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_CastingProcessDetail", true, param, dbTrans);
        }
        public void DeleteProcessDetailsNew(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteProcessDetailNew", true, param, dbTrans);
        }
        /// <summary>
        /// Runs the same procedure as dsCastingProcess.GetMetalTransByID, but without a
        /// transaction.
        /// </summary>
        public DataTable GetMetalTransByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMetalTransByID", true, param);
        }
        
    }
}
