/*
 * Saves and deletes fine deposit detail rows. Both methods pass the caller's parameters and
 * DbTrans to a private GenericDAL, so they can be grouped with a deposit's own save or delete in
 * one transaction.
 */
using System.Data.Common;
using FentaNiaLib.DAL;
namespace FentaNia.DAL
{
public class dsFineDepositDetails
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region "For FineDepositDetails Data Entry"

            public void SaveFineDepositDetails(DbParameter[] param, DbTransaction DbTrans)
            {
                this.GenericDAL.ExecuteNonQuery("USP_IU_SaveFineDepositDetails", true, param, DbTrans);
            }


             public void DeleteFineDepositDetailsByID(DbParameter[] param, DbTransaction DbTrans)

            {
                this.GenericDAL.ExecuteNonQuery("USP_DeleteFineDepositDetailsByID", true, param, DbTrans);
            }

        #endregion

		}
}
