/*
 * Writes customer rates: a save, an update-all and a delete. Each one is a GenericDAL call
 * enlisted in the caller's DbTransaction, and none returns a result.
 */
using FentaNiaLib.DAL;
using System.Data.Common;


namespace FentaNia.DAL
{
    public class dsCustRateNew
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// ExecuteNonQuery's result is dropped; the caller owns the commit or rollback of the
        /// transaction.
        /// </summary>
        public void SaveCustRate(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_SaveCustRate", true, param, dbTrans);
        }

        public void UpdateCustRateALL(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_UpdateCustRateALL", true, param, dbTrans);
        }

        public void DeleteCustRate(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteCustRate", true, param, dbTrans);
        }

    }
}
