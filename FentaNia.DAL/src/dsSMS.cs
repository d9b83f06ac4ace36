/*
 * Searches logged SMS details and writes SMS log entries; the log write runs inside the caller's
 * DbTransaction and discards GenericDAL's result.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsSMS
    {
        GenericDAL GenericDAL = new GenericDAL();
        public DataTable GetSMSDetailSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetSMSDetailSearch", true, param);
        }
        public void SaveSMS(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_LogSMS", true, param, dbTrans);
        }
    }
}
