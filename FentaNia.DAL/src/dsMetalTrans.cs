/*
 * Saves, updates weight, reads and deletes metal transaction rows through a private GenericDAL, in
 * the same way as dsFineTrans. Every write joins the caller's DbTransaction. GetMetalTransByID
 * runs outside any transaction.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
namespace FentaNia.DAL
{
public class dsMetalTrans
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region "For MetalTrans Data Entry"

            public void SaveMetalTrans(DbParameter[] param, DbTransaction DbTrans)

            {
                this.GenericDAL.ExecuteNonQuery("USP_IU_MetalTrans", true, param, DbTrans);
            }

            /// <summary>
            /// Runs USP_UpdateMetalTransWtByID inside DbTrans; the target row and new weight come
            /// only from the parameters.
            /// </summary>
            public void UpdateMetalTransWtByID(DbParameter[] param,DbTransaction DbTrans)

            {
                this.GenericDAL.ExecuteNonQuery("USP_UpdateMetalTransWtByID", true, param,DbTrans);
            }

            public DataTable GetMetalTransByID(DbParameter[] param)
            {
                return this.GenericDAL.ExecuteDataTable("USP_GetMetalTransByID", true, param);
            }

            public void DeleteMetalTrans(DbParameter[] param, DbTransaction DbTrans)

            {
                this.GenericDAL.ExecuteNonQuery("USP_DeleteMetalTrans", true, param, DbTrans);
            }

        #endregion

		}
}
