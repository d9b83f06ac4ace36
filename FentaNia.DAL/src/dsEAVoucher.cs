using FentaNiaLib.DAL;
using System.Data.Common;
using System.Data;
using System;

namespace FentaNia.DAL
{
    public class dsEAVoucher
    {
        #region Declaration
        private GenericDAL GenericDAL = new GenericDAL();
        #endregion

        #region Methods

        // Save Voucher Details
        public void SaveVoucher(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_EASaveVoucher", true, param, dbTrans);
        }

        // Delete Voucher
        public void DeleteVoucher(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_EADeleteVoucher", true, param, dbTrans);
        }

        // Get Group Details for the Account Dropdown
        public DataTable GetAccountGroupForVoucher(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetAccountGroupForVoucher", true, param);
        }

        // Get Cash/Bank Account List by Type
        public DataTable GetCashBankAccount(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetCashBankAccount", true, param);
        }

        // Get Voucher Details for Search
        public DataTable GetVoucherForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetVoucherForSearch", true, param);
        }

        // Get Voucher list
        public DataTable GetVoucherList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetVoucherList", true, param);
        }

        // Get Voucher details by ID
        public DataSet GetVoucherByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetVoucherByID", true, param);
        }

        // Get Voucher details for report
        public DataTable GetVoucherReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetVoucherDetailsForReport", true, param);
        }

        // Get Last Balance of account
        public DataTable GetLastBalanceOfAccount(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetLastBalanceOfAccount", true, param);
        }

        #endregion
    }
}
