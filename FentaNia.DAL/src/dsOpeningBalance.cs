/*
 * Saves opening balances through USP_IU_SaveItemStock in the caller's transaction. Its item and
 * location lists run the same procedures that dsItemMaster2 calls.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.OracleClient;
namespace FentaNia.DAL
{
    public class dsOpeningBalance
    {
        GenericDAL GenericDAL = new GenericDAL();
        public long SaveOpeningBalance(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveItemStock", true, param, DbTrans);
        }

        public DataTable GetItemList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetItemList", true, param);
            return dt;
        }
        /// <summary>
        /// Calls ExecuteDataTable with no parameter array, unlike
        /// dsItemMaster2.GetItemLocationList, which passes one to the same procedure.
        /// </summary>
        public DataTable GetItemLocationList()
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetItemLocationList", true);
            return dt;
        }
    }
}
