/*
 * Saves and reads prefix settings through stored procedures. The save runs on the caller's
 * transaction, which this class never commits or rolls back, while the read takes no transaction.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsEAPrefixMaster
    {
        private GenericDAL GenericDAL = new GenericDAL();
        
        /// <summary>
        /// UpdatePrefixMaster
        /// </summary>
        /// <param name="param"></param>
        public void UpdatePrefixMaster(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_EASavePrefix", true, param, Trans);
        }

        /// <summary>
        /// GetPrefixMasterByCompanyID
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataTable GetPrefixMasterByCompanyID(DbParameter[] param)
        {
            // Returns a single DataTable built from the caller's parameters, which pass through
            // unchanged.
            return GenericDAL.ExecuteDataTable("USP_EAGetPrefixByCompID", true, param);
        }
    }
}
