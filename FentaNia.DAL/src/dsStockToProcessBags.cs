/*
 * Writes and deletes process-bag rows through USP_IU_StockToProcessBags and
 * USP_DeleteStockToProcessBags, each inside the caller's DbTransaction and returning nothing. No
 * method returns a DataTable, so only System.Data.Common types are used.
 */
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.OracleClient;
namespace FentaNia.DAL
{
    public class dsStockToProcessBags
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveStockToProcessBags(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_StockToProcessBags", true, param, DbTrans);
        }
        public void DeleteStockToProcessBags(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteStockToProcessBags", true, param, DbTrans);

        }
    }
}
