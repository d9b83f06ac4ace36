/*
 * Saves, reads and deletes accounting vouchers through dsVoucher, with VoucherTrans handling the
 * voucher's lines. SaveRecord is the write path. It opens one transaction, saves the header
 * through SaveVoucher to obtain the voucher ID, then passes that ID and the line list to
 * VoucherTrans.SaveVouTransDetail before committing, so header and lines succeed or fail together.
 * The instance's VoucherID property is shared state: SaveVoucher both sends it and overwrites it
 * with the returned ID. The remaining methods build a parameter array and return the dsVoucher
 * result; only DeleteVoucher opens a transaction of its own.
 */
#region System using
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
#endregion

#region Project using
using FentaNia.BOProperties;
using FentaNia.DAL;
using FentaNiaLib.DAL;
#endregion

namespace FentaNia.BLL
{
    public class Voucher : BOProperties.Voucher
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// AddEdit is passed through to SaveVouTransDetail. There, false deletes the voucher's
        /// existing lines before the list is inserted, and true only inserts.
        /// </summary>
        public long SaveRecord(Voucher objVou, List<VoucherTrans> objvouTransList, bool AddEdit)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();

                // The VoucherTrans helper works only on the dbTrans passed to it, so its writes
                // commit or roll back together with the header.
                VoucherTrans VouTransobj = new VoucherTrans();
                // The returned ID is stored in this instance's VoucherID before the lines are
                // saved, so the lines are keyed to the saved header.
                VoucherID = SaveVoucher(objVou, AddEdit, dbTrans);
                VouTransobj.SaveVouTransDetail(VoucherID, objvouTransList, objVou, objVou.CompanyID, objVou.CompanyYearID, dbTrans, AddEdit);
                dbTrans.Commit();
                return VoucherID;
            }
            catch (Exception ex)
            {
                // Rollback runs only if BeginDBTransaction succeeded; the exception is then
                // rethrown to the caller.
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Can also be called alone with a caller's transaction; it neither commits nor rolls back.
        /// </summary>
        public long SaveVoucher(Voucher objVou, bool AddEdit, DbTransaction dbTrans)
        {
            int iCounter = 0;
            DbParameter[] dbParameter = new DbParameter[9];
            // VoucherID, Narration, CompanyID, CompanyYearID and BTRecID are read from this
            // instance, while VoucherNo, VoucherType and VoucherDate come from objVou, so both
            // must be filled when they are different objects.
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("VoucherID", DbType.String, VoucherID);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, objVou.VoucherNo);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, objVou.VoucherType);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("VoucherDate", DbType.DateTime, objVou.VoucherDate);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("Narration", DbType.String, Narration);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("BTRecID", DbType.Int64, BTRecID);
            // Ninth slot (index 8), filled without incrementing iCounter, so the same index reads
            // the output value back below.
            dbParameter[iCounter] = GenericDAL.PrepareParameter("RetVoucherID", DbType.Int32, ParameterDirection.Output, 0);

            dsVoucher objds = new dsVoucher();
            objds.SaveVoucher(dbParameter, dbTrans);
            // The output parameter is declared Int32 but widened to long here, then written over
            // the VoucherID sent above.
            VoucherID = Convert.ToInt64(GenericDAL.GetParameterValue(dbParameter[iCounter], "RetVoucherID"));
            return VoucherID;
        }


        /// <summary>
        /// The company is sent under the name CompID here, alongside ParentCompID.
        /// </summary>
        public DataTable GetAccountGroupForVoucher(byte Type, int CompanyID, int ParentCompID)
        {
            DbParameter[] dbParameter = new DbParameter[3];
            dbParameter[0] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, Type);
            dbParameter[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            dbParameter[2] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            dsVoucher objds = new dsVoucher();
            return objds.GetAccountGroupForVoucher(dbParameter);
        }

        /// <summary>
        /// Looks up accounts in one account group for a company; the group is sent under the name
        /// AccGrpID.
        /// </summary>
        public DataTable GetCashBankAccount(int AccGroupID, int CompanyID)
        {
            DbParameter[] dbParameter = new DbParameter[2];
            dbParameter[0] = GenericDAL.PrepareParameter("AccGrpID", DbType.Int32, AccGroupID);
            dbParameter[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dsVoucher objds = new dsVoucher();
            return objds.GetCashBankAccount(dbParameter);
        }

        /// <summary>
        /// Five filters go to the data layer as they are; what a zero VoucherID selects is decided
        /// there.
        /// </summary>
        public DataTable GetVoucherForSearch(long VoucherID, byte VoucherType, int CompanyID, int CompanyYearID, long UserID)
        {
            DbParameter[] dbParameter = new DbParameter[5];
            dbParameter[0] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VoucherID);
            dbParameter[1] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, VoucherType);
            dbParameter[2] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dbParameter[3] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dbParameter[4] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            dsVoucher objds = new dsVoucher();
            return objds.GetVoucherForSearch(dbParameter);
        }
        public DataTable GetVoucherList(byte VoucherType, int CompanyID, int CompanyYearID)
        {
            DbParameter[] dbParameter = new DbParameter[3];
            dbParameter[0] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, VoucherType);
            dbParameter[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dbParameter[2] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);

            dsVoucher objds = new dsVoucher();
            return objds.GetVoucherList(dbParameter);
        }

        /// <summary>
        /// Sends account, company, year and TDSID, and returns the dsVoucher DataSet unchanged.
        /// </summary>
        public DataSet GetTDSEligible(long AccID, int CompanyID, int CompanyYearID, int TDSID)
        {
            DbParameter[] dbParameter = new DbParameter[4];
            dbParameter[0] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
            dbParameter[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dbParameter[2] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dbParameter[3] = GenericDAL.PrepareParameter("TDSID", DbType.Int32, TDSID);
            dsVoucher objds = new dsVoucher();
            return objds.GetTDSEligible(dbParameter);
        }

        /// <summary>
        /// VoucherType is sent as Int32 here, whereas the other voucher queries send it as Byte.
        /// </summary>
        public DataSet GetVoucherByID(long VoucherID, int CompanyID, int CompanyYearID, int VoucherType, long CompAccID, DateTime StartDate, DateTime EndDate, long UserID)
        {
            DbParameter[] dbParameter = new DbParameter[8];
            dbParameter[0] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VoucherID);
            dbParameter[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dbParameter[2] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dbParameter[3] = GenericDAL.PrepareParameter("VoucherType", DbType.Int32, VoucherType);
            dbParameter[4] = GenericDAL.PrepareParameter("CompAccID", DbType.Int64, CompAccID);
            dbParameter[5] = GenericDAL.PrepareParameter("StartDate", DbType.DateTime, StartDate);
            dbParameter[6] = GenericDAL.PrepareParameter("EndDate", DbType.DateTime, EndDate);
            dbParameter[7] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            dsVoucher objds = new dsVoucher();
            return objds.GetVoucherByID(dbParameter);

        }

        /// <summary>
        /// Ten parameters in fixed order: the number range, the date range, VoucherType, company
        /// and year, the StartDate and EndDate pair, then VoucherID.
        /// </summary>
        public DataTable GetVoucherReport(string FromNo, string ToNo, DateTime FromDate, DateTime ToDate, byte VoucherType, int CompanyID, int CompanyYearID, DateTime StartDate, DateTime EndDate, long VoucherID)
        {
            DbParameter[] dbParameter = new DbParameter[10];
            dbParameter[0] = GenericDAL.PrepareParameter("FromNo", DbType.String, FromNo);
            dbParameter[1] = GenericDAL.PrepareParameter("ToNo", DbType.String, ToNo);
            dbParameter[2] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dbParameter[3] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dbParameter[4] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, VoucherType);
            dbParameter[5] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dbParameter[6] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dbParameter[7] = GenericDAL.PrepareParameter("StartDate", DbType.DateTime, StartDate);
            dbParameter[8] = GenericDAL.PrepareParameter("EndDate", DbType.DateTime, EndDate);
            dbParameter[9] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VoucherID);
            dsVoucher objds = new dsVoucher();
            return objds.GetVoucherReport(dbParameter);
        }

        /// <summary>
        /// Sends the account and the company only; no date or year filter is passed.
        /// </summary>
        public DataTable GetLastBalanceOfAccount(long AccountID, int CompanyID)
        {
            DbParameter[] dbParameter = new DbParameter[2];
            dbParameter[0] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            dbParameter[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dsVoucher objds = new dsVoucher();
            return objds.GetLastBalanceOfAccount(dbParameter);
        }

        /// <summary>
        /// Opens its own transaction around the single dsVoucher.DeleteVoucher call with the
        /// voucher ID.
        /// </summary>
        public void DeleteVoucher(long VouID, byte VoucherType, int CompanyYearID)
        {
            DbTransaction dbTrans = null;
            try
            {
                // The parameter is prepared before the transaction opens, so a failure here leaves
                // dbTrans null and the rollback is skipped.
                DbParameter[] dbParameter = new DbParameter[1];
                dbParameter[0] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VouID);
                dbTrans = GenericDAL.BeginDBTransaction();
                dsVoucher objds = new dsVoucher();
                objds.DeleteVoucher(dbParameter, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                // A bare throw keeps the original stack trace.
                throw;
            }
        }
        /// <summary>
        /// Three slots filled with iCounter, in the order CustID, CompAccID, BTVoucherID.
        /// </summary>
        public DataTable GetBTVoucherList(long CustID, int CompAccID, long BTVoucherID, int VoucherType)
        {
            int iCounter = 0;
            DbParameter[] dbParameter = new DbParameter[3];
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("CustID", DbType.Int32, CustID);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("CompAccID", DbType.Int64, CompAccID);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("BTVoucherID", DbType.Int64, BTVoucherID);
            dsVoucher objds = new dsVoucher();
            return objds.GetBTVoucherList(dbParameter);
        }
    }
}
