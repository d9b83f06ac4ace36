/*
 * Writes and deletes GST purchase detail rows, passing the caller's transaction through so these
 * calls commit or roll back together with the purchase header saved by dsEAGSTPurchase.
 */
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;


namespace FentaNia.DAL.EasyAccount
{
    public class dsEAGSTPurchaseDetails
    {
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveEAGSTPurchaseDetails(System.Data.Common.DbParameter[] param, System.Data.Common.DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_EAGSTPurchaseDetails", true, param, dbTrans);
        }
        public void DeleteEAGSTPurchaseDetails(System.Data.Common.DbParameter[] param, System.Data.Common.DbTransaction dbTransaction)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteEAGSTPurchaseDetails", true, param, dbTransaction);
        }
    }
}
