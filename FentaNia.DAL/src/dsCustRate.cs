/*
 * Saves, bulk-updates and deletes customer rates. Each method passes the caller's parameters and
 * dbTrans to this object's GenericDAL, returns nothing, and never commits itself.
 */
using System.Data.Common;
using FentaNiaLib.DAL;
namespace FentaNia.DAL
{
public class dsCustRate
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region "For CustRate Data Entry"

        public void SaveCustRate(DbParameter[] param, DbTransaction dbTrans)

        {
            this.GenericDAL.ExecuteNonQuery("USP_SaveCustRate", true, param, dbTrans);
        }

        /// <summary>
        /// Runs USP_UpdateCustRateALL rather than the single save procedure, within the same caller
        /// transaction.
        /// </summary>
        public void UpdateCustRateALL(DbParameter[] param, DbTransaction dbTrans)

        {
            this.GenericDAL.ExecuteNonQuery("USP_UpdateCustRateALL", true, param, dbTrans);
        }

        public void DeleteCustRate(DbParameter[] param, DbTransaction dbTrans)

        {
            this.GenericDAL.ExecuteNonQuery("USP_DeleteCustRate", true, param, dbTrans);
        }


        #endregion

		}
}
