/*
 * Writes and deletes order detail rows in the caller's transaction and also exposes a karigar
 * register report read.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsOrderDetail
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveOrderDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_OrderDetails", true, param, DbTrans);
        }

        public void DeleteOrderDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteOrderDetails", true, param, DbTrans);
        }
     
        #region "Report"
        /// <summary>
        /// Runs USP_GetKarigarRegisterForReport, the same procedure dsKarigarDetail and
        /// dsProcessRecipeDetail call under the same method name.
        /// </summary>
        public DataTable GetKarigarRegisterForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarRegisterForReport", true, param);
        }
        #endregion
    }
}
