/*
 * Writes voucher transactions and account opening balances under the caller's DbTransaction. It
 * reads account transaction amounts by reference ID without a transaction.
 */
using FentaNiaLib.DAL;
using System.Data.Common;
using FentaNiaLib;
using System.Data;

namespace FentaNia.DAL
{
    public class dsVoucherTrans
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveVoucherTrans(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveVoucherTrans", true, param, dbTrans);
        }
        /// <summary>
        /// This delete goes through ExecuteDataSet rather than ExecuteNonQuery, so any rows the
        /// procedure returns reach the caller as a DataSet. It still runs inside the caller's
        /// transaction, the same one SaveVoucherTrans can use.
        /// </summary>
        public DataSet DeleteVoucherTrans(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteDataSet("USP_DeleteVoucherTrans", true, param, dbTrans);
        }
        public DataTable GetAccountTransAmountByRefID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAccountTransAmountByRefID", true, param);
        }
        public void UpdateAccountOpeningBalance(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_UpdateAccountOpeningBalance", true, param, dbTrans);
        }
    }
}
