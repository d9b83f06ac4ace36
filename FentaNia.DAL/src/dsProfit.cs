/*
 * Saves, updates and reports profit figures through the GenericDAL held in objDAL. The save and
 * update calls run their procedures on the caller's transaction. The report returns one DataTable
 * read outside any transaction.
 */
using FentaNiaLib.DAL;
using System.Data.Common;
using System.Data;

namespace FentaNia.DAL
{
    public class dsProfit
    {
        GenericDAL objDAL = new GenericDAL();
        public void SaveProfit(DbParameter[] param, DbTransaction DbTrans)
        {
            objDAL.ExecuteNonQuery("USP_IU_SaveProfit", true, param, DbTrans);
        }
        public void UpdateProfit(DbParameter[] param, DbTransaction DbTrans)
        {
            objDAL.ExecuteNonQuery("USP_UpdateProfit", true, param, DbTrans);
        }
        public DataTable GetProfitForReport(DbParameter[] param)
        {
            return objDAL.ExecuteDataTable("USP_GetProfitForReport", true, param);
        }
    }
}
