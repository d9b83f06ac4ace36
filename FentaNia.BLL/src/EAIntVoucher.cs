/*
 * Saves, deletes and looks up interest vouchers. For an existing voucher, SaveRecord first removes
 * its account postings and detail rows inside one transaction. It then writes the header through
 * SaveVoucher, posts the interest as a balanced pair of account entries and saves the detail list,
 * committing only if every step succeeds. The posting reference type is 9 when VoucherType is 9
 * and 10 otherwise, and the same mapping is used when the old postings are removed. The other
 * methods only build parameter arrays for dsEAIntVoucher.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace FentaNia.BLL
{
    public class EAIntVoucher : FentaNia.BOProperties.EAIntVoucher
    {
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        public EAIntVoucher()
        {


        }

        /// <summary>
        /// Returns this.IntVoucherID as set by SaveVoucher. A failure at any step rolls back and
        /// rethrows, so an edited voucher keeps its old postings and details.
        /// </summary>
        public long SaveRecord(EAIntVoucher objVou, List<EAIntVoucherDetail> objvouTransList, bool AddEdit)
        {
            System.Data.Common.DbTransaction objDbTranc = null;
            try
            {
                // All writes below share this transaction; nothing is kept unless the Commit at
                // the end is reached.
                objDbTranc = GenericDAL.BeginDBTransaction();

                EAIntVoucherDetail obj = new EAIntVoucherDetail();
                EAAccountTrans objTrans = new EAAccountTrans();

                // for Edit only 
                if (this.IntVoucherID != 0)
                {
                    // Delete From Acc Trans
                    objTrans.DeleteAccountTrans(this.IntVoucherID, (this.VoucherType == 9) ? (byte)9 : (byte)10, this.CompanyYearID, objDbTranc);
                    // Old detail rows are removed so that the list saved below replaces them
                    // instead of sitting alongside them.
                    obj.DeleteVoucherTrans(this.IntVoucherID, objDbTranc);
                }

                //Save Information into voucher table
                this.IntVoucherID = SaveVoucher(objVou, objDbTranc);

                // Postings are made only for a positive total; a zero or negative total still
                // saves the header and details but posts nothing. Example: a TotIntAmt of 500
                // posts +500 to AccountID and -500 to OnAccountID, so the pair nets to zero.
                if (objVou.TotIntAmt > 0)
                {
                    // VoucherType 9 maps to reference type 9; any other value, such as 10, maps to
                    // 10, matching the delete above.
                    objTrans.SaveAccountTrans(objVou.VoucherDate, Convert.ToInt32(objVou.AccountID), objVou.TotIntAmt, (this.VoucherType == 9) ? (byte)9 : (byte)10, objVou.IntVoucherID,
                     "Interest Voucher :" + objVou.IntVoucherNo, CompanyID, this.CompanyYearID, objDbTranc);

                    // OnAccountID receives the negated amount, the opposite side of the same
                    // entry.
                    objTrans.SaveAccountTrans(objVou.VoucherDate, Convert.ToInt32(objVou.OnAccountID), objVou.TotIntAmt * -1, (this.VoucherType == 9) ? (byte)9 : (byte)10, objVou.IntVoucherID,
                      "Interest Voucher :" + objVou.IntVoucherNo, CompanyID, this.CompanyYearID, objDbTranc);
                }


                //Save Information into voucher Trans table
                obj.SaveVouTransDetail(this.IntVoucherID, objvouTransList, objVou.CompanyID, objVou.CompanyYearID, objDbTranc);


                objDbTranc.Commit();
                return this.IntVoucherID;

            }
            catch (Exception ex)
            {
                if (objDbTranc != null)
                    objDbTranc.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Header fields come from two sources, so both must be filled before calling. The number,
        /// type, dates, principal, rate, accounts and total come from objVou, while the ID,
        /// narration, company and year come from this instance. The method runs in the caller's
        /// transaction and overwrites IntVoucherID with the RetVoucherID output.
        /// </summary>
        public long SaveVoucher(EAIntVoucher objVou, System.Data.Common.DbTransaction dbTrans)
        {
            int i = 0;
            System.Data.Common.DbParameter[] arrPara = new System.Data.Common.DbParameter[15];
            arrPara[i++] = GenericDAL.PrepareParameter("VoucherID", DbType.String, this.IntVoucherID);
            arrPara[i++] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, objVou.IntVoucherNo);
            arrPara[i++] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, objVou.VoucherType);
            arrPara[i++] = GenericDAL.PrepareParameter("VoucherDate", DbType.DateTime, objVou.VoucherDate);
            arrPara[i++] = GenericDAL.PrepareParameter("Narration", DbType.String, this.Narration);
            arrPara[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, this.CompanyID);
            arrPara[i++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, this.CompanyYearID);
            arrPara[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, objVou.FromDate);
            arrPara[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, objVou.ToDate);
            arrPara[i++] = GenericDAL.PrepareParameter("Principal", DbType.Decimal, objVou.Principal);
            arrPara[i++] = GenericDAL.PrepareParameter("ROI", DbType.Decimal, objVou.ROI);
            arrPara[i++] = GenericDAL.PrepareParameter("OnAccountID", DbType.Int64, objVou.OnAccountID);
            arrPara[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, objVou.AccountID);
            arrPara[i++] = GenericDAL.PrepareParameter("TotalIntAmt", DbType.Decimal, objVou.TotIntAmt);
            // i is 14 after fourteen inputs, so the output is the last slot and is read back from
            // the same index.
            arrPara[i] = GenericDAL.PrepareParameter("RetVoucherID", DbType.Int32, ParameterDirection.Output, 0);
            FentaNia.DAL.dsEAIntVoucher ds = new FentaNia.DAL.dsEAIntVoucher();
            ds.SaveVoucher(arrPara, dbTrans);
            this.IntVoucherID = Convert.ToInt64(GenericDAL.GetParameterValue(arrPara[i], "RetVoucherID"));
            return this.IntVoucherID;
        }

        /// <summary>
        /// Sends the voucher type as a byte together with the company ID and returns the data
        /// object's table.
        /// </summary>
        public DataTable GetAccountGroupForVoucher(byte Type, int CompanyID)
        {
            System.Data.Common.DbParameter[] arrPara = new System.Data.Common.DbParameter[2];
            arrPara[0] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, Type);
            arrPara[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            FentaNia.DAL.dsEAIntVoucher ds = new FentaNia.DAL.dsEAIntVoucher();
            return ds.GetAccountGroupForVoucher(arrPara);
        }

        /// <summary>
        /// Takes only the account group ID, sent under the name AccGrpID.
        /// </summary>
        public DataTable GetCashBankAccount(int AccGroupID)
        {
            System.Data.Common.DbParameter[] arrPara = new System.Data.Common.DbParameter[1];
            arrPara[0] = GenericDAL.PrepareParameter("AccGrpID", DbType.Int32, AccGroupID);
            FentaNia.DAL.dsEAIntVoucher ds = new FentaNia.DAL.dsEAIntVoucher();

            return ds.GetCashBankAccount(arrPara);
        }

        /// <summary>
        /// FromDate and ToDate use DbType.Date, which carries the date without a time part, while
        /// GetVoucherReport sends full DateTime values.
        /// </summary>
        public DataTable GetVoucherForSearch(long VoucherID, long AccountID, byte VoucherType, DateTime FromDate, DateTime ToDate, int CompanyID, int CompanyYearID)
        {
            System.Data.Common.DbParameter[] arrPara = new System.Data.Common.DbParameter[7];
            arrPara[0] = GenericDAL.PrepareParameter("IntVoucherID", DbType.Int64, VoucherID);
            arrPara[1] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, VoucherType);
            arrPara[2] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            arrPara[3] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            arrPara[4] = GenericDAL.PrepareParameter("FromDate", DbType.Date, FromDate);
            arrPara[5] = GenericDAL.PrepareParameter("ToDate", DbType.Date, ToDate);
            arrPara[6] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            FentaNia.DAL.dsEAIntVoucher ds = new FentaNia.DAL.dsEAIntVoucher();

            return ds.GetVoucherForSearch(arrPara);
        }

        public DataTable GetVoucherList(byte VoucherType, int CompanyID, int CompanyYearID)
        {
            System.Data.Common.DbParameter[] arrPara = new System.Data.Common.DbParameter[3];
            arrPara[0] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, VoucherType);
            arrPara[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            arrPara[2] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            FentaNia.DAL.dsEAIntVoucher ds = new FentaNia.DAL.dsEAIntVoucher();

            return ds.GetVoucherList(arrPara);
        }

        /// <summary>
        /// Returns a DataSet, so the caller receives whatever tables the data object loads for the
        /// voucher.
        /// </summary>
        public DataSet GetVoucherByID(long VoucherID, int CompanyID)
        {
            System.Data.Common.DbParameter[] arrPara = new System.Data.Common.DbParameter[2];
            arrPara[0] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VoucherID);
            arrPara[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            FentaNia.DAL.dsEAIntVoucher ds = new FentaNia.DAL.dsEAIntVoucher();

            return ds.GetVoucherByID(arrPara);
        }

        /// <summary>
        /// The number range and date range are sent together with type, company and year; nothing
        /// is validated here.
        /// </summary>
        public DataTable GetVoucherReport(string FromNo, string ToNo, DateTime FromDate, DateTime ToDate, byte VoucherType, int CompanyID, int CompanyYearID)
        {
            System.Data.Common.DbParameter[] arrPara = new System.Data.Common.DbParameter[7];

            arrPara[0] = GenericDAL.PrepareParameter("FromNo", DbType.String, FromNo);
            arrPara[1] = GenericDAL.PrepareParameter("ToNo", DbType.String, ToNo);
            arrPara[2] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPara[3] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPara[4] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, VoucherType);
            arrPara[5] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            arrPara[6] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);

            FentaNia.DAL.dsEAIntVoucher ds = new FentaNia.DAL.dsEAIntVoucher();
            return ds.GetVoucherReport(arrPara);
        }

        /// <summary>
        /// Not scoped by financial year: only the account, company and date range are sent.
        /// </summary>
        public DataSet GetAmountListForIntVoucherByAccID(Int64 AccountID, int CompanyID, DateTime FromDate, DateTime ToDate)
        {
            System.Data.Common.DbParameter[] arrPara = new System.Data.Common.DbParameter[4];

            arrPara[0] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            arrPara[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            arrPara[2] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPara[3] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            FentaNia.DAL.dsEAIntVoucher ds = new FentaNia.DAL.dsEAIntVoucher();
            return ds.GetAmountListForIntVoucherByAccID(arrPara);
        }

        /// <summary>
        /// Removes the voucher's account postings before the voucher row, both in one transaction.
        /// VoucherType is passed to DeleteAccountTrans unchanged, so the caller must give the same
        /// 9 or 10 code the postings were saved with.
        /// </summary>
        public void DeleteVoucher(long VouID, byte VoucherType, int CompanyYearID)
        {
            System.Data.Common.DbTransaction tran = null;
            try
            {
                System.Data.Common.DbParameter[] arrPara = new System.Data.Common.DbParameter[1];
                arrPara[0] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VouID);
                tran = GenericDAL.BeginDBTransaction();

                EAAccountTrans obj = new EAAccountTrans();
                obj.DeleteAccountTrans(VouID, VoucherType, CompanyYearID, tran);

                FentaNia.DAL.dsEAIntVoucher ds = new FentaNia.DAL.dsEAIntVoucher();
                ds.DeleteVoucher(arrPara, tran);
                tran.Commit();
            }
            catch (Exception)
            {
                if (tran != null)
                    tran.Rollback();
                // A bare throw keeps the original stack trace after the rollback.
                throw;
            }
        }

    }
}
