/*
 * Writes and deletes process recipe detail rows within the caller's DbTransaction, and reads a
 * karigar register report.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsProcessRecipeDetail
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveProcessRecipeDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_ProcessRecipeDetails", true, param, DbTrans);
        }

        public void DeleteProcessRecipeDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteProcessRecipeDetails", true, param, DbTrans);
        }

        #region "Report"
        /// <summary>
        /// Runs USP_GetKarigarRegisterForReport, the same procedure dsKarigarDetail and
        /// dsOrderDetail call by this name.
        /// </summary>
        public DataTable GetKarigarRegisterForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarRegisterForReport", true, param);
        }
        #endregion
    }
}
