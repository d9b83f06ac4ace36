/*
 * Writes and reads voucher lines through dsVoucherTrans. Voucher.SaveRecord calls
 * SaveVouTransDetail with its own transaction. For an edit (AddEdit false), SaveVouTransDetail
 * first deletes the voucher's existing lines, then inserts each list item in order through
 * SaveVoucherTrans. The write methods never open, commit or roll back a transaction; they run on
 * the one passed in, so the caller decides the outcome.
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
    public class VoucherTrans : BOProperties.VoucherTrans
    {
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveVouTransDetail(long VouID, List<VoucherTrans> ObjVouTrans, Voucher objVou, int CompanyID, int CompanyYearID, DbTransaction dbTrans, bool AddEdit)
        {

            // The delete must come before the inserts so the new list replaces, rather than adds
            // to, the stored lines.
            if (!AddEdit)
            {
                DeleteVoucherTrans(VouID, dbTrans);
            }

            // An empty list on an edit leaves the voucher with no lines; on an add it writes
            // nothing.
            for (int count = 0; count < ObjVouTrans.Count; count++)
            {
                SaveVoucherTrans(ObjVouTrans[count], VouID, AddEdit, dbTrans);
            }
        }

        public void SaveVoucherTrans(VoucherTrans objVouTrans, long VoucherID, bool AddEdit, DbTransaction dbTrans)
        {
            int iCounter = 0;
            DbParameter[] dbParameter = new DbParameter[12];
            // Only VoucherID comes from the argument; company, year, date, narration and type are
            // read from each line object, so they must be set on every item.
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VoucherID);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("AccID", DbType.Int32, objVouTrans.AccID);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, objVouTrans.Amount);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("TransType", DbType.Boolean, objVouTrans.TransType);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("AccType", DbType.Byte, objVouTrans.AccType);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("Note", DbType.String, objVouTrans.Note);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("IsLastTrans", DbType.Boolean, objVouTrans.IsLastTrans);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("VoucherDate", DbType.DateTime, objVouTrans.VoucherDate);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("Narration", DbType.String, objVouTrans.Narration);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, objVouTrans.CompID);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, objVouTrans.CompYearID);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("VoucherType", DbType.Int32, objVouTrans.VoucherType);
            dsVoucherTrans objds = new dsVoucherTrans();
            objds.SaveVoucherTrans(dbParameter, dbTrans);

        }
        public void DeleteVoucherTrans(long VouID, DbTransaction dbTrans)
        {
            DbParameter[] dbParameter = new DbParameter[1];
            // Removes lines by voucher ID on the caller's transaction.
            dbParameter[0] = GenericDAL.PrepareParameter("VoucherID", DbType.Int32, VouID);
            dsVoucherTrans objds = new dsVoucherTrans();
            objds.DeleteVoucherTrans(dbParameter, dbTrans);
        }

        /// <summary>
        /// Read-only lookup by reference ID and type, run without a transaction.
        /// </summary>
        public DataTable GetAccountTransAmountByRefID(long RefID, byte RefType)
        {
            DbParameter[] dbParameter = new DbParameter[2];
            dbParameter[0] = GenericDAL.PrepareParameter("RefID", DbType.Int64, RefID);
            dbParameter[1] = GenericDAL.PrepareParameter("RefType", DbType.Byte, RefType);

            dsVoucherTrans objds = new dsVoucherTrans();
            return objds.GetAccountTransAmountByRefID(dbParameter);
        }

        /// <summary>
        /// Runs on the caller's transaction, so the balance change commits only with the caller's
        /// other writes.
        /// </summary>
        public void UpdateAccountOpeningBalance(int AccID, decimal Amount, int CompanyID, DbTransaction dbTrans)
        {
            DbParameter[] dbParameter = new DbParameter[3];
            dbParameter[0] = GenericDAL.PrepareParameter("AccID", DbType.Int32, AccID);
            dbParameter[1] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, Amount);
            dbParameter[2] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dsVoucherTrans objds = new dsVoucherTrans();
            objds.UpdateAccountOpeningBalance(dbParameter, dbTrans);
        }
    }
}
