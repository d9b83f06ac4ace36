/*
 * Saves, reads and deletes interest vouchers and their detail rows. SaveRecord works inside one
 * transaction: it clears earlier detail rows through IntVoucherDetail when the voucher already has
 * an id, writes the header through SaveVoucher, then saves the new detail rows and commits. On any
 * failure it rolls everything back. SaveVoucher takes most header values from the objVou argument
 * but the id, narration, company and year from this object, so both must be filled before the
 * call. The other methods pass their arguments as parameters to the data layer and return its
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace FentaNia.BLL
{
   public class IntVoucher :FentaNia.BOProperties.IntVoucher
   {
       /// <summary>
       /// Each instance has its own data helper, and transactions are passed down explicitly to the
       /// detail helper.
       /// </summary>
       FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

       public Int64 SaveRecord(IntVoucher objVou, List<IntVoucherDetail> objvouTransList,bool AddEdit)
       {
           System.Data.Common.DbTransaction dbTrans = null;
           try
           {
               dbTrans = GenericDAL.BeginDBTransaction();

               IntVoucherDetail objVouDetail = new IntVoucherDetail();
               FentaNia.BLL.AccountTrans objAccTrans = new AccountTrans();
               
               // A non-zero id means an edit. The old detail rows go first so that the list saved
               // below replaces them instead of adding to them.
               if (this.IntVoucherID != 0)
               {
                   objVouDetail.DeleteVoucherTrans(this.IntVoucherID, dbTrans);
               }
               // Writes the header and keeps the returned id on this object; the detail rows are
               // then filed under that id.
               this.IntVoucherID = SaveVoucher(objVou, dbTrans);
               if (objVou.TotIntAmt > 0)
               {
                   string RefNo = ((this.VoucherType) == 10 ? "Depreciation Voucher :" : "Interest Voucher :") + objVou.IntVoucherNo;
               }
               // Every row in objvouTransList is saved under this id, in list order. An empty list
               // leaves the voucher with no detail rows.
               objVouDetail.SaveVouTransDetail(this.IntVoucherID, objvouTransList,objVou.CompanyID,objVou.CompanyYearID, dbTrans);

               // Commit is the last step, so a failure in the delete, the header or the details
               // rolls back all of them.
               dbTrans.Commit();

               return this.IntVoucherID;
           }
           catch (Exception ex)
           {
               if (dbTrans != null)
                   dbTrans.Rollback();
               throw ex;
           }
       }


       /// <summary>
       /// Writes the header in the caller's transaction without committing. The RetVoucherID output
       /// value is both stored in IntVoucherID and returned.
       /// </summary>
       public Int64 SaveVoucher(IntVoucher objVou, System.Data.Common.DbTransaction dbTrans)
       {
           int i = 0;
           // Holds fifteen inputs plus the output parameter in the last slot, 15.
           System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[16];
           dpc[i++] = GenericDAL.PrepareParameter("VoucherID", DbType.String, this.IntVoucherID);
           dpc[i++] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, objVou.IntVoucherNo);
           dpc[i++] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, objVou.VoucherType);
           dpc[i++] = GenericDAL.PrepareParameter("VoucherDate", DbType.DateTime, objVou.VoucherDate);
           // Narration, CompanyID and CompanyYearID come from this object, not from objVou.
           dpc[i++] = GenericDAL.PrepareParameter("Narration", DbType.String, this.Narration);
           dpc[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, this.CompanyID);
           dpc[i++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, this.CompanyYearID);
           dpc[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, objVou.FromDate);
           dpc[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, objVou.ToDate);
           dpc[i++] = GenericDAL.PrepareParameter("Principal", DbType.Decimal, objVou.Principal);
           dpc[i++] = GenericDAL.PrepareParameter("ROI", DbType.Decimal, objVou.ROI);
           dpc[i++] = GenericDAL.PrepareParameter("OnAccountID", DbType.Int64, objVou.OnAccountID);
           dpc[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, objVou.AccountID);
           dpc[i++] = GenericDAL.PrepareParameter("TotalIntAmt", DbType.Decimal, objVou.TotIntAmt);
           dpc[i++] = GenericDAL.PrepareParameter("CompoundInterest", DbType.Boolean, objVou.CompoundInterest);
           // i is not advanced, so the same index reads the output value back after the save.
           dpc[i] = GenericDAL.PrepareParameter("RetVoucherID", DbType.Int32, ParameterDirection.Output, 0);
           FentaNia.DAL.dsIntVoucher objVoucher = new DAL.dsIntVoucher();
           objVoucher.SaveVoucher(dpc, dbTrans);
           // The output value arrives as an object, and Convert.ToInt64 turns it into the id.
           this.IntVoucherID = Convert.ToInt64(GenericDAL.GetParameterValue(dpc[i], "RetVoucherID"));

           return this.IntVoucherID;
       }


       public DataTable GetAccountGroupForVoucher(byte Type, int CompanyID)
       {
           System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[2];
           dpc[0] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, Type);
           dpc[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
           FentaNia.DAL.dsIntVoucher objVoucher = new DAL.dsIntVoucher();
           return objVoucher.GetAccountGroupForVoucher(dpc);
       }

       public DataTable GetCashBankAccount(int AccGroupID)
       {
           System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[1];
           dpc[0] = GenericDAL.PrepareParameter("AccGrpID", DbType.Int32, AccGroupID);
           FentaNia.DAL.dsIntVoucher objVoucher = new DAL.dsIntVoucher();
           return objVoucher.GetCashBankAccount(dpc);
       }

       public DataTable GetVoucherForSearch(Int64 VoucherID,Int64 AccountID, byte VoucherType, DateTime FromDate, DateTime ToDate, int CompanyID,int CompanyYearID)
       {
           System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[7];
           dpc[0] = GenericDAL.PrepareParameter("IntVoucherID", DbType.Int64, VoucherID);
           dpc[1] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, VoucherType);
           dpc[2] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
           dpc[3] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
           // The dates are sent as DbType.Date here, while the save methods send dates as
           // DateTime.
           dpc[4] = GenericDAL.PrepareParameter("FromDate", DbType.Date, FromDate);
           dpc[5] = GenericDAL.PrepareParameter("ToDate", DbType.Date, ToDate);
           dpc[6] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
           FentaNia.DAL.dsIntVoucher objVoucher = new DAL.dsIntVoucher();
           return objVoucher.GetVoucherForSearch(dpc);
       }
       public DataTable GetVoucherList(byte VoucherType,int CompanyID,int CompanyYearID)
       {
           System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[3];
           dpc[0] = GenericDAL.PrepareParameter("VoucherType", DbType.Byte, VoucherType);
           dpc[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
           dpc[2] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
           FentaNia.DAL.dsIntVoucher objVoucher = new DAL.dsIntVoucher();
           return objVoucher.GetVoucherList(dpc);
       }
       public DataSet GetVoucherByID(Int64 VoucherID, int CompanyID)
       {
           System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[2];
           dpc[0] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VoucherID);
           dpc[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
           FentaNia.DAL.dsIntVoucher objVoucher = new DAL.dsIntVoucher();
           return objVoucher.GetVoucherByID(dpc);
       }
       public DataSet GetVoucherReport(Int64 VoucherID, int CompanyID)
       {
           System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[2];
           dpc[0] = GenericDAL.PrepareParameter("VoucherID", DbType.Int32, VoucherID);
           dpc[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
           FentaNia.DAL.dsIntVoucher objVoucher = new DAL.dsIntVoucher();
           return objVoucher.GetVoucherReport(dpc);
       }

       /// <summary>
       /// Gets the amount list for int voucher by acc ID.
       /// </summary>
       /// <param name="AccountID">The account ID.</param>
       /// <param name="CompanyID">The company ID.</param>
       /// <param name="FromDate">From date.</param>
       /// <param name="ToDate">To date.</param>
       /// <returns></returns>
       public DataSet GetAmountListForIntVoucherByAccID(Int64 AccountID, int CompanyID, DateTime FromDate, DateTime ToDate)
       {
           System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[4];
           dpc[0] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
           dpc[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
           dpc[2] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
           dpc[3] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
           FentaNia.DAL.dsIntVoucher objVoucher = new DAL.dsIntVoucher();
           return objVoucher.GetAmountListForIntVoucherByAccID(dpc);
       }

       /// <summary>
       /// Deletes the voucher by id in its own transaction and commits only if the data layer call
       /// returns normally.
       /// </summary>
       public void DeleteVoucher(Int64 VouID,byte VoucherType,int CompanyYearID)
       {
           System.Data.Common.DbTransaction dbTrans;
           dbTrans = null;
           try
           {
               System.Data.Common.DbParameter[] dpc = new System.Data.Common.DbParameter[1];
               dpc[0] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VouID);
               dbTrans = GenericDAL.BeginDBTransaction();
               FentaNia.DAL.dsIntVoucher objIntVoucher = new DAL.dsIntVoucher();
               objIntVoucher.DeleteVoucher(dpc, dbTrans);
               dbTrans.Commit();
           }
           catch (Exception)
           {
               // A null dbTrans means BeginDBTransaction never returned, so there is nothing to
               // roll back. throw with no operand keeps the original stack trace.
               if (dbTrans != null)
                   dbTrans.Rollback();
               throw;
           }
       }
   }
}
