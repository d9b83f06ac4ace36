/*
 * Saves and deletes process melting records, each through one stored procedure run on the caller's
 * DbTransaction. Both join the caller's unit of work and return nothing, which leaves commit,
 * rollback and any result check outside this class.
 */
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsProcessMelting
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// This method save the process melting
        /// </summary>
        /// <param name="param"></param>
        /// <param name="dbTrans"></param>
        /// <returns></returns>
        public void SaveProcessMelting(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveProcessMelting", true, param, dbTrans);
        }

        public void DeleteProcessMelting(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteProcessMelting", true, param, dbTrans);
        }
    }
}
