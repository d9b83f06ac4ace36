/*
 * Covers IntVoucher records. SaveVoucher and DeleteVoucher write through the caller's
 * DbTransaction. The other methods read lookup lists, search and list results, one voucher by ID,
 * per-account amounts and report data, all without a transaction. Each method maps to exactly one
 * stored procedure and forwards the parameter array as given.
 */
using System.Data.Common;
using FentaNiaLib;
using FentaNiaLib.DAL;
using System.Data;

namespace FentaNia.DAL
{
    public class dsIntVoucher
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveVoucher(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveIntVoucher", true, param, dbTrans);
        }
        public void DeleteVoucher(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteIntVoucher", true, param, dbTrans);
        }
        /// <summary>
        /// The next two methods are lookup reads used alongside voucher entry: account groups here,
        /// and cash or bank accounts below. Each returns a single DataTable.
        /// </summary>
        public DataTable GetAccountGroupForVoucher(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAccountGroupForVoucher", true, param);
        }
        public DataTable GetCashBankAccount(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCashBankAccount", true, param);
        }
        public DataTable GetVoucherForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetIntVoucherForSearch", true, param);
        }
        public DataTable GetVoucherList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetIntVoucherList", true, param);
        }
        public DataSet GetVoucherByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetInterestVoucherByID", true, param);
        }
        /// <summary>
        /// Its procedure name carries no IntVoucher marker, unlike the rest of this class.
        /// </summary>
        public DataSet GetVoucherReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetVoucherDetailsForReport", true, param);
        }
        /// <summary>
        /// Returns a DataSet of amounts for the account identified by the values in the parameter
        /// array.
        /// </summary>
        public DataSet GetAmountListForIntVoucherByAccID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetAmountListForIntVoucherByAccID", true, param);
        }
    }
}
