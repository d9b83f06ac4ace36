/*
 * Saves, deletes and reads CA user mapping rows. The two writes run inside the caller's
 * DbTransaction and return the ExecuteNonQuery result as a long. The read fetches mappings by user
 * ID without a transaction.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;


namespace FentaNia.DAL
{
    public class dsEACAUserMapping
    {
        GenericDAL GenericDAL = new GenericDAL();
        public long SaveCAUserMapping(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            return (GenericDAL.ExecuteNonQuery("USP_IU_EACAUserMapping", true, param, DbTrans));
        }
        public long DeleteCAUserMapping(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            return (GenericDAL.ExecuteNonQuery("USP_EADeleteCAUserMapping", true, param, DbTrans));
        }
        public DataTable GetDetailsByUserID(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetCAUserMappingByUserID", true, param);
        }
    }
}
