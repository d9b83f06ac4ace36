/*
 * Writes and removes the detail rows of an interest voucher and updates an account opening
 * balance. The write methods take the caller's transaction and none of them commits.
 * IntVoucher.SaveRecord calls DeleteVoucherTrans and then SaveVouTransDetail with its own
 * transaction, so the old rows are gone before the new ones arrive. GetAccountTransAmountByRefID
 * is a plain read that returns the data layer's table.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace FentaNia.BLL
{
    public class IntVoucherDetail:FentaNia.BOProperties.IntVoucherDetail
    {
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// Saves each row in list order under VouID. An empty list saves nothing. A failure stops
        /// the loop, and the rows already written are undone by the caller's rollback.
        /// </summary>
        public void SaveVouTransDetail(Int64 VouID, List<IntVoucherDetail> ObjVouTrans, int CompanyID, int CompanyYearID, System.Data.Common.DbTransaction dbTrans)
        {
            for (int i = 0; i < ObjVouTrans.Count; i++)
            {
                this.SaveVoucherTrans(ObjVouTrans[i], VouID, dbTrans);
            }
        }

        /// <summary>
        /// Saves one row per call, taking VoucherID from the argument rather than from the row
        /// object, so rows from any source end up under the voucher being saved.
        /// </summary>
        public void SaveVoucherTrans(IntVoucherDetail objVouTrans,Int64 VoucherID, System.Data.Common.DbTransaction dbTrans)
        {
            int i = 0;
            System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[9];
            dpc[i++] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VoucherID);
            dpc[i++] = GenericDAL.PrepareParameter("CrDbAmt", DbType.Decimal, objVouTrans.CrDbAmt);
            dpc[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, objVouTrans.FromDate);
            dpc[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, objVouTrans.ToDate);
            dpc[i++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, objVouTrans.SrNo);
            dpc[i++] = GenericDAL.PrepareParameter("IntAmt", DbType.Decimal, objVouTrans.IntAmt);
            dpc[i++] = GenericDAL.PrepareParameter("ROI", DbType.Decimal, objVouTrans.ROI);
            dpc[i++] = GenericDAL.PrepareParameter("Days", DbType.Int32, objVouTrans.Days);
            dpc[i++] = GenericDAL.PrepareParameter("Principal", DbType.Decimal, objVouTrans.Principal);
            FentaNia.DAL.dsIntVoucherDetail objVouTran = new DAL.dsIntVoucherDetail();
            objVouTran.SaveVoucherTrans(dpc, dbTrans);
        }

        /// <summary>
        /// Passes the voucher id to the detail delete inside the caller's transaction, so the
        /// removal only lasts if that transaction commits.
        /// </summary>
        public void DeleteVoucherTrans(Int64 VouID,System.Data.Common.DbTransaction dbTrans)
        {
            System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[1];
            dpc[0] = this.GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VouID);
            FentaNia.DAL.dsIntVoucherDetail objIntVoucher = new DAL.dsIntVoucherDetail();
            objIntVoucher.DeleteVoucherTrans(dpc, dbTrans);
           
        }

        public DataTable GetAccountTransAmountByRefID(Int64 RefID, byte RefType)
        {
            System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[2];
            dpc[0] = GenericDAL.PrepareParameter("RefID", DbType.Int64, RefID);
            dpc[1] = GenericDAL.PrepareParameter("RefType", DbType.Byte, RefType);
            FentaNia.DAL.dsIntVoucherDetail objIntVoucher = new DAL.dsIntVoucherDetail();
            return objIntVoucher.GetAccountTransAmountByRefID(dpc);
        }

        /// <summary>
        /// Sends the account id, amount and company to the data layer inside the caller's
        /// transaction, so the balance change commits or rolls back together with the rest of that
        /// unit.
        /// </summary>
        public void UpdateAccountOpeningBalance(int AccID, decimal Amount,int CompanyID, System.Data.Common.DbTransaction dbTrans)
        {
            System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[3];
            dpc[0] = GenericDAL.PrepareParameter("AccID", DbType.Int32, AccID);
            dpc[1] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, Amount);
            dpc[2] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            FentaNia.DAL.dsIntVoucherDetail objIntVoucher = new DAL.dsIntVoucherDetail();
            objIntVoucher.UpdateAccountOpeningBalance(dpc, dbTrans);
        }
    }

}
