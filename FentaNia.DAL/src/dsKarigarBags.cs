/*
 * Saves and deletes karigar bag rows through two stored procedures, each within the caller's
 * DbTransaction, and both discard GenericDAL's return value.
 */
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsKarigarBags
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveKarigarBags(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_KarigarBags", true, param, DbTrans);
        }

        public void DeleteKarigarBags(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteKarigarBags", true, param, DbTrans);
        }
    }
}
