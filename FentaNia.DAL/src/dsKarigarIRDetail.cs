/*
 * Writes and removes karigar IR detail rows inside the caller's transaction. It also reads the
 * karigar register report, which runs without a transaction.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsKarigarIRDetail
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveKarigarIRDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_KarigarIRDetails", true, param, DbTrans);
        }
        public void DeleteKarigarIRDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteKarigarIRDetails", true, param, DbTrans);
        }

        /// <summary>
        /// The only reader here; it takes no DbTransaction.
        /// </summary>
        public DataTable GetKarigarRegisterForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarRegisterForReport", true, param);
        }
    }
}
