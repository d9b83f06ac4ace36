/*
 * Saves and deletes metal book rows inside the caller's DbTransaction, returning the
 * ExecuteNonQuery result as a long for both calls.
 */
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;


namespace FentaNia.DAL
{
    public class dsEAMetalBook
    {
        GenericDAL GenericDAL = new GenericDAL();

        public long SaveMetalBook(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            return (GenericDAL.ExecuteNonQuery("USP_IU_EAMetalBook", true, param, DbTrans));
        }
        public long DeleteMetalBook(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            return (GenericDAL.ExecuteNonQuery("USP_EADeleteMetalBook", true, param, DbTrans));
        }
    }
}
