/*
 * Voucher business logic: saving, deleting, listing and reporting vouchers for a company and
 * company year. SaveRecord opens one transaction and saves the voucher header through SaveVoucher.
 * It then passes the returned ID and the transaction lines to EAVoucherTrans.SaveVouTransDetail,
 * committing only if both succeed. DeleteVoucher removes the voucher's account transactions and
 * then the voucher, all in one transaction. The remaining methods each build a parameter array and
 * return the data layer's result without a transaction.
 */
using FentaNiaLib.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using FentaNia.DAL;
using FentaNia.BOProperties;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class EAVoucher : BOProperties.EAVoucher
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// AddEdit is forwarded unchanged to both saves, and the method returns the ID produced by
        /// the header save.
        /// </summary>
        public long SaveRecord(EAVoucher objVou, List<EAVoucherTrans> objvouTransList, bool AddEdit)
        {
            DbTransaction DbTrans = null;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();
                EAVoucherTrans EAVoucherTransObj = new EAVoucherTrans();
                
                // The header goes first because the transaction lines need its ID; the result is
                // also kept in this instance's VoucherID.
                VoucherID = SaveVoucher(objVou, AddEdit, DbTrans);
                EAVoucherTransObj.SaveVouTransDetail(VoucherID, objvouTransList, objVou, objVou.CompanyID, objVou.CompanyYearID, DbTrans, AddEdit);

                // Commit happens only after both header and lines are saved; any exception before
                // it rolls both back.
                DbTrans.Commit();
                return VoucherID;
            }
            catch (Exception ex)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Voucher number, type and date come from objVou. The ID, narration, company and year are
        /// read from this instance, so the caller must set those on the instance it calls.
        /// </summary>
        public Int64 SaveVoucher(EAVoucher objVou, bool AddEdit, DbTransaction dbTrans)
        {
            int i = 0;
            DbParameter[] objParam = new DbParameter[8];
            objParam[i++] = GenericDAL.PrepareParameter("VoucherID", DbType.String, VoucherID);
            objParam[i++] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, objVou.VoucherNo);
            objParam[i++] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, objVou.VoucherType);
            objParam[i++] = GenericDAL.PrepareParameter("VoucherDate", DbType.DateTime, objVou.VoucherDate);
            objParam[i++] = GenericDAL.PrepareParameter("Narration", DbType.String, Narration);
            objParam[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            objParam[i++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            // Output parameter filled by the data layer; being last, it is objParam[i - 1] once
            // all eight assignments are done.
            objParam[i++] = GenericDAL.PrepareParameter("RetVoucherID", DbType.Int32, ParameterDirection.Output, 0);

            dsEAVoucher objEAVou = new dsEAVoucher();
            objEAVou.SaveVoucher(objParam, dbTrans);
            // The ID is stored on this instance, so SaveRecord and later calls on the same object
            // see the saved voucher's ID.
            VoucherID = Convert.ToInt64(GenericDAL.GetParameterValue(objParam[i - 1], "RetVoucherID"));
            return VoucherID;
        }

        public DataTable GetAccountGroupForVoucher(byte Type, int CompanyID)
        {
            DbParameter[] objParams = new DbParameter[2];
            objParams[0] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, Type);
            objParams[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            dsEAVoucher objdsVou = new dsEAVoucher();
            return objdsVou.GetAccountGroupForVoucher(objParams);
        }

        public DataTable GetCashBankAccount(int AccGroupID, int CompanyID)
        {
            DbParameter[] objParams = new DbParameter[2];
            objParams[0] = GenericDAL.PrepareParameter("AccGrpID", DbType.Int32, AccGroupID);
            objParams[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            dsEAVoucher objdsVou = new dsEAVoucher();
            return objdsVou.GetCashBankAccount(objParams);
        }

        public DataTable GetVoucherForSearch(long VoucherID, byte VoucherType, int CompanyID, int CompanyYearID)
        {
            DbParameter[] objParams = new DbParameter[4];
            objParams[0] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VoucherID);
            objParams[1] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, VoucherType);
            objParams[2] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            objParams[3] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);

            dsEAVoucher objdsVou = new dsEAVoucher();
            return objdsVou.GetVoucherForSearch(objParams);
        }

        public DataTable GetVoucherList(byte VoucherType, int CompanyID, int CompanyYearID)
        {
            DbParameter[] objParams = new DbParameter[3];
            objParams[0] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, VoucherType);
            objParams[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            objParams[2] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);

            dsEAVoucher objdsVou = new dsEAVoucher();
            return objdsVou.GetVoucherList(objParams);
        }

        public DataSet GetVoucherByID(long VoucherID, int CompanyID, int CompanyYearID)
        {
            DbParameter[] objParams = new DbParameter[3];
            objParams[0] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VoucherID);
            objParams[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            objParams[2] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);

            dsEAVoucher objdsVou = new dsEAVoucher();
            return objdsVou.GetVoucherByID(objParams);
        }

        /// <summary>
        /// Bounds the report by a voucher-number range and a date range, both passed as given,
        /// within one voucher type, company and year.
        /// </summary>
        public DataTable GetVoucherReport(string FromNo, string ToNo, DateTime FromDate, DateTime ToDate, byte VoucherType, int CompanyID, int CompanyYearID)
        {
            DbParameter[] objParams = new DbParameter[7];
            objParams[0] = GenericDAL.PrepareParameter("FromNo", DbType.String, FromNo);
            objParams[1] = GenericDAL.PrepareParameter("ToNo", DbType.String, ToNo);
            objParams[2] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            objParams[3] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            objParams[4] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, VoucherType);
            objParams[5] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            objParams[6] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);

            dsEAVoucher objdsVou = new dsEAVoucher();
            return objdsVou.GetVoucherReport(objParams);
        }

        public DataTable GetLastBalanceOfAccount(long AccountID, int CompanyID)
        {
            DbParameter[] objParams = new DbParameter[2];
            objParams[0] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            objParams[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            dsEAVoucher objdsVou = new dsEAVoucher();
            return objdsVou.GetLastBalanceOfAccount(objParams);
        }

        /// <summary>
        /// VoucherType and CompanyYearID are used only for deleting the account transactions; the
        /// voucher delete itself is keyed by ID alone.
        /// </summary>
        public void DeleteVoucher(long VouID, byte VoucherType, int CompanyYearID)
        {
            DbTransaction DbTrans = null;
            try
            {
                // Building the parameter before the transaction starts means no transaction is
                // open if this step fails.
                DbParameter[] objParams = new DbParameter[1];
                objParams[0] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VouID);

                DbTrans = GenericDAL.BeginDBTransaction();

                EAAccountTrans objAccountTrans = new EAAccountTrans();
                // Account transactions are removed before the voucher itself. Both share DbTrans,
                // so a failure in either step leaves both in place.
                objAccountTrans.DeleteAccountTrans(VouID, VoucherType, CompanyYearID, DbTrans);

                dsEAVoucher objdsVou = new dsEAVoucher();
                objdsVou.DeleteVoucher(objParams, DbTrans);
                DbTrans.Commit();
            }
            catch (Exception)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                // A bare throw rethrows the original exception after the rollback.
                throw;
            }
        }
    }
}
