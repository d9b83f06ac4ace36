/*
 * Saves and deletes fine transaction rows. Each call passes the caller's DbTransaction to
 * GenericDAL, so the caller controls commit and rollback.
 */
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;


namespace FentaNia.DAL
{
    public class dsEAFineTrans
    {
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveFineTrans(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_EAFineTrans", true, param, DbTrans);
        }
        public void DeleteFineTrans(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_EADeleteFineTrans", true, param, DbTrans);
        }
    }
}
