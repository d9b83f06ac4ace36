/*
 * Saves and deletes account transaction rows. Each call joins the DbTransaction the caller passes,
 * so these rows are committed or rolled back with the caller's other writes.
 */
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;


namespace FentaNia.DAL
{
    public class dsEAAccountTrans
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveAccountTrans(System.Data.Common.DbParameter[] param,System.Data.Common.DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_EASaveAccountTrans", true, param, dbTrans);
        }
        public void DeleteAccountTrans(System.Data.Common.DbParameter[] param, System.Data.Common.DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_EADeleteAccountTrans", true, param, dbTrans);
        }
    }
}
