/*
 * Writes and deletes Touch detail rows through two stored procedures, each run inside the
 * transaction the caller passes in, so they can share it with other writes.
 */
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsTouchDetails
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveTouchDetails(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_TouchDetails", true, param, dbTrans);
        }

        public void DeleteTouchDetails(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteTouchDetails", true, param, dbTrans);
        }
    }
}
