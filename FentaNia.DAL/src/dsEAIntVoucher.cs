using FentaNiaLib.DAL;
using System.Data.Common;
using System.Data;
using System;

namespace FentaNia.DAL
{
    public class dsEAIntVoucher
    {
        #region Declaration
            private GenericDAL GenericDAL = new GenericDAL();
        #endregion

        #region Methods

        // Save Voucher Details
        public void SaveVoucher(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_EASaveIntVoucher", true, param, dbTrans);
        }

        // Delete Voucher
        public void DeleteVoucher(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_EADeleteIntVoucher", true, param, dbTrans);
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
            return GenericDAL.ExecuteDataTable("USP_EAGetIntVoucherForSearch", true, param);
        }

        // Get Voucher list
        public DataTable GetVoucherList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetIntVoucherList", true, param);
        }

        // Get Voucher details by ID
        public DataSet GetVoucherByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetInterestVoucherByID", true, param);
        }

        // Get Voucher details for report
        public DataTable GetVoucherReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetVoucherDetailsForReport", true, param);
        }

        // Get Int Voucher Account Amount details using ID
        public DataSet GetAmountListForIntVoucherByAccID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetAmountListForIntVoucherByAccID", true, param);
        }

        #endregion
    }
}
