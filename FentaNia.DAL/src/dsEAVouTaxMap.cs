/*
 * Updates and lists voucher tax mappings through stored procedures. The update runs on the
 * caller's transaction and leaves commit or rollback to the caller.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsEAVouTaxMap
    {
        private GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// UpdateVouTaxMap
        /// </summary>
        /// <param name="param"></param>
        public void UpdateVouTaxMap(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_U_EAVouTaxMapByID", true, param, Trans);
        }

        /// <summary>
        /// GetVouTaxMapListByCompanyID
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataTable GetVouTaxMapListByCompanyID(DbParameter[] param)
        {
            // The list call takes no transaction, so it runs as a separate call from any pending
            // update.
            return GenericDAL.ExecuteDataTable("USP_EAGetVouTaxMapListByCompanyID", true, param);
        }
    }
}
