/*
 * Saves and deletes stock-to-process detail rows inside the caller's DbTransaction, and reads the
 * karigar register report, all through this object's GenericDAL.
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
    public class dsStockToProcessDetail
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveStockToProcessDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_StockToProcessDetails", true, param, DbTrans);
        }
        public void DeleteStockToProcessDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteStockToProcessDetails", true, param, DbTrans);

        }
        /// <summary>
        /// The report read takes no transaction and returns the DataTable from
        /// USP_GetKarigarRegisterForReport.
        /// </summary>
        public DataTable GetKarigarRegisterForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarRegisterForReport", true, param);
        }
    }
}
