/*
 * Writes karigar detail rows inside the caller's transaction and reads the karigar register
 * report.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsKarigarDetail
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveKarigarDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_KarigarDetails", true, param, DbTrans);
        }

        public void DeleteKarigarDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteKarigarDetails", true, param, DbTrans);
        }

        #region "Report"
        /// <summary>
        /// Same procedure as the GetKarigarRegisterForReport methods in dsOrderDetail and
        /// dsProcessRecipeDetail, so all three return the same shape for the same parameters.
        /// </summary>
        public DataTable GetKarigarRegisterForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarRegisterForReport", true, param);
        }
        #endregion
    }
}
