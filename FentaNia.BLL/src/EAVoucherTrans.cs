/*
 * Writes a voucher's line items and their matching account postings, and provides the row-level
 * database calls behind this. SaveVouTransDetail drives the flow. When editing, it first passes
 * each existing posting's account and amount to UpdateAccountOpeningBalance. It then deletes the
 * old voucher lines and account postings, and finally saves each new line together with a new
 * account posting. Every write uses the caller's transaction, which this class never commits or
 * rolls back.
 */
using System;
using System.Collections.Generic;
using FentaNia.DAL;
using System.Data;
using FentaNia.BLL;
using System.Data.Common;
using FentaNiaLib.DAL;


namespace FentaNia.BLL
{
    public class EAVoucherTrans : BOProperties.EAVoucherTrans
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region Public Functions

        /// <summary>
        /// Passing AddEdit as true skips the clean-up step, so it must be false for a voucher that
        /// already has saved lines; otherwise the old lines and postings remain alongside the new
        /// ones.
        /// </summary>
        public void SaveVouTransDetail(long VouID, List<EAVoucherTrans> ObjVouTrans, EAVoucher objVou, int CompanyID, int CompanyYearID, DbTransaction dbTrans, bool AddEdit)
        {
            // Removing account account transactions and update account opening blance
            EAAccountTrans accTrans = new EAAccountTrans();
            if (!AddEdit)
            {
                // The amounts are read before DeleteAccountTrans runs, because that call removes
                // the postings being read; for example, two postings for accounts 5 and 9 produce
                // two balance updates.
                DataTable dt = GetAccountTransAmountByRefID(VouID, objVou.VoucherType);
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    UpdateAccountOpeningBalance(Convert.ToInt32(dt.Rows[j]["AccID"]), Convert.ToDecimal(dt.Rows[j]["Amount"]), CompanyID, dbTrans);
                }
                // Old voucher lines are removed by VouID alone, while postings are removed by
                // VouID plus voucher type and company year.
                DeleteVoucherTrans(VouID, dbTrans);
                accTrans.DeleteAccountTrans(VouID, objVou.VoucherType, CompanyYearID, dbTrans);
            }

            // Saving Voucher Trans
            for (int i = 0; i < ObjVouTrans.Count; i++)
            {
                // Each line gets one voucher row and one account posting, dated with the voucher
                // date and typed by the voucher type; an empty list saves nothing beyond the
                // clean-up.
                SaveVoucherTrans(ObjVouTrans[i], VouID, AddEdit, dbTrans);
               
                string Description = "";
                accTrans.SaveAccountTrans(objVou.VoucherDate, ObjVouTrans[i].AccID,  ObjVouTrans[i].Amount,  objVou.VoucherType,  VouID,  Description,  CompanyID,  CompanyYearID, dbTrans);
                
            }
        }

        public void SaveVoucherTrans(EAVoucherTrans objVouTrans, long VoucherID,bool AddEdit, DbTransaction dbTrans)
        {
            // Seven parameters; i is not incremented on the last call, so IsLastTrans fills index
            // 6.
            System.Data.Common.DbParameter[] parameters = new DbParameter[7];
            Int32 i = 0;
            parameters[i++] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VoucherID);
            parameters[i++] = GenericDAL.PrepareParameter("AccID", DbType.Int32, objVouTrans.AccID);
            parameters[i++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, objVouTrans.Amount);
            parameters[i++] = GenericDAL.PrepareParameter("TransType", DbType.Boolean, objVouTrans.TransType);
            parameters[i++] = GenericDAL.PrepareParameter("AccType", DbType.Byte, objVouTrans.AccType);
            parameters[i++] = GenericDAL.PrepareParameter("Note", DbType.String, objVouTrans.Note);
            parameters[i] = GenericDAL.PrepareParameter("IsLastTrans", DbType.Boolean, objVouTrans.IsLastTrans);

            dsEAVoucherTrans  ds = new dsEAVoucherTrans();
            ds.SaveVoucherTrans(parameters, dbTrans);
        }

        public void DeleteVoucherTrans(Int64 VouID, DbTransaction dbTrans)
        {
            System.Data.Common.DbParameter[] parameters = new DbParameter[1];
            parameters[0] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VouID);

            dsEAVoucherTrans ds = new dsEAVoucherTrans();
            ds.DeleteVoucherTrans(parameters, dbTrans);
            
        }
        
        /// <summary>
        /// Returns rows whose AccID and Amount columns SaveVouTransDetail reads; RefType is the
        /// voucher type.
        /// </summary>
        public DataTable GetAccountTransAmountByRefID(Int64 RefID, Byte RefType)
        {
            System.Data.Common.DbParameter[] parameters = new DbParameter[2];
            parameters[0] = GenericDAL.PrepareParameter("RefID", DbType.Int64, RefID);
            parameters[1] = GenericDAL.PrepareParameter("RefType", DbType.Byte, RefType);

            dsEAVoucherTrans ds = new dsEAVoucherTrans();
            return ds.GetAccountTransAmountByRefID(parameters);
        }

        public void UpdateAccountOpeningBalance(Int32 AccID, decimal Amount, Int32 CompanyID, DbTransaction dbTrans)
        {
            System.Data.Common.DbParameter[] parameters = new DbParameter[3];
            parameters[0] = GenericDAL.PrepareParameter("AccID", DbType.Int32, AccID);
            parameters[1] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, Amount);
            parameters[2] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            dsEAVoucherTrans ds = new dsEAVoucherTrans();
            ds.UpdateAccountOpeningBalance(parameters, dbTrans);
        }
        #endregion
    }
}
