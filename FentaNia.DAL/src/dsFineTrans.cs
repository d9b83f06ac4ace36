using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
namespace FentaNia.DAL
{
/// <summary>
/// Saves, updates weight, reads and deletes fine transaction rows through a private GenericDAL.
/// Every write joins the caller's DbTransaction. GetFineTransByID is the only read and runs outside
/// any transaction.
/// </summary>
public class dsFineTrans
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region "For FineTrans Data Entry"

            public void SaveFineTrans(DbParameter[] param, DbTransaction DbTrans)

            {
                this.GenericDAL.ExecuteNonQuery("USP_IU_FineTrans", true, param, DbTrans);
            }

            /// <summary>
            /// Runs USP_UpdateFineTransWtByID inside DbTrans; which row changes depends entirely on
            /// the parameters.
            /// </summary>
            public void UpdateFineTransWtByID(DbParameter[] param, DbTransaction DbTrans)

            {
                this.GenericDAL.ExecuteNonQuery("USP_UpdateFineTransWtByID", true, param, DbTrans);
            }

             public DataTable GetFineTransByID(DbParameter[] param)
            {
                return this.GenericDAL.ExecuteDataTable("USP_GetFineTransByID", true, param);
            }

            public void DeleteFineTrans(DbParameter[] param, DbTransaction DbTrans)

            {
                this.GenericDAL.ExecuteNonQuery("USP_DeleteFineTrans", true, param, DbTrans);
            }

        #endregion

		}
}
