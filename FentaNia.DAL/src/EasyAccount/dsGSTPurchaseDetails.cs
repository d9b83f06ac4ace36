/*
 * Saves and deletes GST purchase detail rows, each through its own stored procedure and always
 * inside the DbTransaction the caller supplies. Results from ExecuteNonQuery are discarded, and
 * commit or rollback is left to the caller.
 */
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNiaLib;

namespace FentaNia.DAL.EasyAccount
{
    public class dsGSTPurchaseDetails
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveGSTPurchaseDetails(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_GSTPurchaseDetails", true, param, dbTrans);
        }
        public void DeleteGSTPurchaseDetails(DbParameter[] param, DbTransaction dbTransaction)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteGSTPurchaseDetails", true, param, dbTransaction);
        }
    }
}
