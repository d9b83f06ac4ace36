/*
 * Wraps voucher stored procedures: every method passes a fixed procedure name, the flag true and
 * the caller's parameters to a GenericDAL helper. Save and delete run inside the caller's
 * transaction, while the reads run with none.
 */
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNiaLib;
using System.Data;

namespace FentaNia.DAL
{
    public class dsVoucher
    {
        /// <summary>
        /// Each dsVoucher gets its own helper. The field name is the same as its type name.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveVoucher(DbParameter[] param, DbTransaction dbTrans)
        {
            // The helper's result is discarded, so callers cannot see it through this method. The
            // caller's transaction is only passed on and never committed here.
            GenericDAL.ExecuteNonQuery("USP_IU_SaveVoucher", true, param, dbTrans);
        }
        public void DeleteVoucher(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteVoucher", true, param, dbTrans);
        }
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
            return GenericDAL.ExecuteDataTable("USP_GetVoucherForSearch", true, param);
        }
        public DataTable GetVoucherList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetVoucherListByType", true, param);
        }
        /// <summary>
        /// Returns a DataSet, so every table the helper yields reaches the caller.
        /// </summary>
        public DataSet GetTDSEligible(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetTDSEligible", true, param);
        }
        public DataSet GetVoucherByID(DbParameter[] param)
        {
            // Also a DataSet, unlike the single-table list and search reads above.
            return GenericDAL.ExecuteDataSet("USP_GetVoucherByID", true, param);
        }
        public DataTable GetVoucherReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetVoucherDetailsForReport", true, param);
        }
        public DataTable GetLastBalanceOfAccount(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastBalanceOfAccount", true, param);
        }
        public DataTable GetBTVoucherList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBTRecList", true, param);
        }
    }
}
