/*
 * Saves, deletes and looks up fine deposits, keeping three related records in step with each
 * header: detail rows (EAFineDepositDetails), fine transactions (EAFineTrans, RefType 4) and metal
 * book entries (EAMetalBook, RefType 6). SaveRecord and DeleteFineDepositByID each open one
 * transaction through the GenericDAL field and pass it to every write, so either all postings land
 * or none do. Before an existing deposit is rewritten or deleted, RevertBack removes its detail
 * rows and postings, and SaveRecord then rebuilds them from the supplied list. The lookup methods
 * only build parameter arrays and return the dsEAFineDeposit result.
 */
using FentaNia.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class EAFineDeposit: FentaNia.BOProperties.EAFineDeposit
    {
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// Returns this.DepositID, which SaveFineDeposit replaces with the ID read back from the
        /// database. An empty list saves only the header, after any revert.
        /// </summary>
        public long SaveRecord(List<EAFineDepositDetails> FineDepositDetailsList)
        {
            DbTransaction DbTrans = null;
            
            try
            {
                // One instance of each is reused for every detail row. Every field of the two
                // posting objects is reassigned on each pass, so no value carries over between
                // rows.
                EAFineDepositDetails FineDepositDetailsBLL = new EAFineDepositDetails();
                EAFineTrans FineTransBLL = new EAFineTrans();
                EAMetalBook MetalBookBLL = new EAMetalBook();

                DbTrans = GenericDAL.BeginDBTransaction();

                // A positive DepositID marks an edit. The old details and postings are removed
                // first so that the loop below does not add to them.
                if (DepositID > 0)
                {
                    RevertBack(DepositID, CompanyYearID, DbTrans);
                }

                // This must run before the loop, because it sets DepositID, which each detail row
                // and posting below uses as its reference.
                SaveFineDeposit(DbTrans);

                for (int i = 0; i < FineDepositDetailsList.Count; i++)
                {
                    FineDepositDetailsList[i].DepositID = DepositID;
                    FineDepositDetailsBLL.SaveFineDepositDetails(FineDepositDetailsList[i], DbTrans);

                    FineTransBLL.TransDate = DepositDate;
                    FineTransBLL.AccountID = AccountID;
                    FineTransBLL.ItemID = FineDepositDetailsList[i].ItemID;
                    FineTransBLL.FineWeight = FineDepositDetailsList[i].Fine;

                    // DepositType 1 records the fine as negative; any other type keeps it
                    // positive. Example: a Fine of 10.5 with DepositType 1 posts -10.5.
                    if (DepositType == 1) FineTransBLL.FineWeight = -1 * FineDepositDetailsList[i].Fine;

                    FineTransBLL.Remarks = "";
                    // Convert.ToBoolean is true for any nonzero value, so DepositType 1 gives
                    // InOut false and DepositType 2 gives true.
                    FineTransBLL.InOut = Convert.ToBoolean(DepositType - 1);
                    FineTransBLL.RefID = DepositID;
                    FineTransBLL.RefDetID = DepositID;
                    // RefType 4 must match the value RevertBack passes to DeleteFineTrans, or an
                    // edit or delete would leave these postings behind.
                    FineTransBLL.RefType = 4;  
                    FineTransBLL.CompanyID = CompanyID;
                    FineTransBLL.CompanyYearID = CompanyYearID;

                    FineTransBLL.SaveFineTrans(FineTransBLL, DbTrans);

                    MetalBookBLL.ItemID = FineDepositDetailsList[i].ItemID;
                    MetalBookBLL.RefID = DepositID;
                    MetalBookBLL.TransDt = DepositDate;
                    MetalBookBLL.GrossWt = FineDepositDetailsList[i].Weight;

                    // This follows the same sign rule as the fine transaction. For DepositType 1
                    // the gross weight and, below, the fine weight are negated, while Touch and
                    // StockValue stay as given.
                    if (DepositType == 1) MetalBookBLL.GrossWt = -1 * FineDepositDetailsList[i].Weight;

                    MetalBookBLL.Touch = FineDepositDetailsList[i].Touch;
                    MetalBookBLL.Wastage = 0;
                    MetalBookBLL.FineWt = FineDepositDetailsList[i].Fine;
                    // Rate and StockValue both take the detail's StockValue.
                    MetalBookBLL.Rate = FineDepositDetailsList[i].StockValue;
                    MetalBookBLL.StockValue = FineDepositDetailsList[i].StockValue;

                    if (DepositType == 1) MetalBookBLL.FineWt = -1 * FineDepositDetailsList[i].Fine;

                    // This must match the 6 used in RevertBack, so that later edits find and
                    // delete this entry.
                    MetalBookBLL.RefType = 6; // 6-Fine Deposit
                    MetalBookBLL.Narration = "Fine Deposit";
                    MetalBookBLL.CompID = CompanyID;
                    MetalBookBLL.CompYearID = CompanyYearID;
                    MetalBookBLL.InOut = Convert.ToBoolean(DepositType - 1);
                    MetalBookBLL.AccID = AccountID;

                    MetalBookBLL.SaveMetalBook(MetalBookBLL, DbTrans);
                }

                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                // DbTrans is still null when the failure came before BeginDBTransaction returned,
                // for example in one of the constructors above.
                if (DbTrans != null) DbTrans.Rollback();
                throw ex;
            }

            return this.DepositID;
        }

        /// <summary>
        /// Removes what SaveRecord posts for a deposit, all inside the caller's transaction. It
        /// deletes detail rows by deposit ID, then fine transactions with RefType 4 and metal book
        /// entries with RefType 6, both limited to CompanyYearID. The deposit header itself is not
        /// touched here.
        /// </summary>
        private void RevertBack(long DepositID, int CompanyYearID, DbTransaction DbTrans)
        {
            EAFineDepositDetails FineDepositDetailsBLL = new EAFineDepositDetails();
            EAFineTrans FineTransBLL = new EAFineTrans();
            EAMetalBook MetalBookBLL = new EAMetalBook();

            FineDepositDetailsBLL.DeleteFineDepositDetailsByID(DepositID, DbTrans);

            FineTransBLL.DeleteFineTrans(DepositID, 4, CompanyYearID, DbTrans);

            MetalBookBLL.DeleteMetalBook(DepositID, 6, CompanyYearID /* Fine Deposit RefType-6 */, DbTrans);
        }


        /// <summary>
        /// Writes the deposit header in the caller's transaction and overwrites DepositID with the
        /// RetDepositID output, so callers read the stored ID from DepositID afterwards.
        /// </summary>
        public void SaveFineDeposit(DbTransaction DbTrans)
        {
            FentaNia.DAL.dsEAFineDeposit objDAL = new FentaNia.DAL.dsEAFineDeposit();

            try
            {
                int index = 0;
                DbParameter[] objParam = new DbParameter[18];

                objParam[index++] = GenericDAL.PrepareParameter("DepositID", DbType.Int64, DepositID);

                objParam[index++] = GenericDAL.PrepareParameter("DepositNo", DbType.String, DepositNo);
                objParam[index++] = GenericDAL.PrepareParameter("DepositType", DbType.Int32, DepositType);
                objParam[index++] = GenericDAL.PrepareParameter("DepositDate", DbType.DateTime, DepositDate);
                objParam[index++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);

                objParam[index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                objParam[index++] = GenericDAL.PrepareParameter("RetItemID", DbType.Int64, RetItemID);

                objParam[index++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, Weight);
                objParam[index++] = GenericDAL.PrepareParameter("RemainWeight", DbType.Decimal, RemainWeight);
                objParam[index++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, Touch);
                objParam[index++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, Fine);
                objParam[index++] = GenericDAL.PrepareParameter("RemainFine", DbType.Decimal, RemainFine);

                objParam[index++] = GenericDAL.PrepareParameter("IssRate", DbType.Decimal, IssRate);
                objParam[index++] = GenericDAL.PrepareParameter("Narration", DbType.String, Narration);
                objParam[index++] = GenericDAL.PrepareParameter("CreatedBy", DbType.Int32, CreatedBy);
                objParam[index++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                objParam[index++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);

                // After seventeen inputs index is 17, the last slot. It is not incremented, so the
                // same element can be read back after the call.
                objParam[index] = GenericDAL.PrepareParameter("RetDepositID", DbType.Int64, ParameterDirection.Output, 0);

                objDAL.SaveFineDeposit(objParam, DbTrans);

                DepositID = Convert.ToInt64(GenericDAL.GetParameterValue(objParam[index], "RetDepositID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists deposits of one type for a company and financial year; the catch only rethrows.
        /// </summary>
        public DataTable GetDepositListByType(int DepositType, int CompanyID, int CompanyYearID)
        {
            FentaNia.DAL.dsEAFineDeposit objDAL = new FentaNia.DAL.dsEAFineDeposit();

            DataTable dtbl = new DataTable();
            try
            {
                int index = 0;
                DbParameter[] objParam = new DbParameter[3];
                objParam[index++] = GenericDAL.PrepareParameter("DepositType", DbType.Int32, DepositType);
                objParam[index++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int64, CompanyID);
                objParam[index++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);

                dtbl = objDAL.GetDepositListByType(objParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dtbl;
        }

        /// <summary>
        /// Returns deposits of the given type for an account. InvoiceID is passed through unchanged
        /// alongside the account and type.
        /// </summary>
        public DataTable GetFineDepositByAcountIDAndDepositType(long AccountID, int DepositType, long InvoiceID)
        {
            FentaNia.DAL.dsEAFineDeposit objDAL = new FentaNia.DAL.dsEAFineDeposit();
            DataTable dtbl = new DataTable();

            try
            {
                int index = 0;
                DbParameter[] objParam = new DbParameter[3];
                objParam[index++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
                objParam[index++] = GenericDAL.PrepareParameter("DepositType", DbType.Int32, DepositType);
                objParam[index++] = GenericDAL.PrepareParameter("InvoiceID", DbType.Int64, InvoiceID);
                dtbl = objDAL.GetFineDepositByAcountIDAndDepositType(objParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dtbl;
        }

        /// <summary>
        /// Builds seven parameters in a fixed order and returns the data object's table; no filter
        /// is checked or defaulted here.
        /// </summary>
        public DataTable GetFineDepositForSearch(string AccountName, string DepositNo, int DepositType, DateTime FromDate, DateTime ToDate, int CompanyYearID, int CompanyID)
        {
            int index = 0;
            DbParameter[] objParam = new DbParameter[7];

            objParam[index++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
            objParam[index++] = GenericDAL.PrepareParameter("DepositNo", DbType.String, DepositNo);
            objParam[index++] = GenericDAL.PrepareParameter("DepositType", DbType.Int32, DepositType);
            objParam[index++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            objParam[index++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            objParam[index++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            objParam[index++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            FentaNia.DAL.dsEAFineDeposit objDAL = new FentaNia.DAL.dsEAFineDeposit();
            return objDAL.GetFineDepositForSearch(objParam);
        }

        /// <summary>
        /// Same shape as GetFineDepositForSearch, but with DepositFromNo first, feeding the report
        /// query.
        /// </summary>
        public DataTable GetFineDepositForReport(string DepositFromNo, string AccountName, int DepositType, DateTime FromDate, DateTime ToDate, int CompanyYearID, int CompanyID)
        {
            int index = 0;
            DbParameter[] objParam = new DbParameter[7];

            objParam[index++] = GenericDAL.PrepareParameter("DepositFromNo", DbType.String, DepositFromNo);
            objParam[index++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
            objParam[index++] = GenericDAL.PrepareParameter("DepositType", DbType.Int32, DepositType);
            objParam[index++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            objParam[index++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            objParam[index++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            objParam[index++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            FentaNia.DAL.dsEAFineDeposit objDAL = new FentaNia.DAL.dsEAFineDeposit();
            return objDAL.GetFineDepositForReport(objParam);
        }

        /// <summary>
        /// Returns a DataSet rather than a table, holding whatever tables the data object loads for
        /// the deposit.
        /// </summary>
        public DataSet GetFineDepositByID(long DepositID)
        {
            FentaNia.DAL.dsEAFineDeposit objDAL = new FentaNia.DAL.dsEAFineDeposit();

            DataSet dset = new DataSet();

            try
            {
                int index = 0;
                DbParameter[] objParam = new DbParameter[1];
                objParam[index++] = GenericDAL.PrepareParameter("DepositID", DbType.Int64, DepositID);

                dset = objDAL.GetFineDepositByID(objParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dset;
        }

        /// <summary>
        /// Takes only the deposit ID; no company or year scoping is applied here.
        /// </summary>
        public DataTable GetFineDepositDetailsForChange(long DepositID)
        {
            FentaNia.DAL.dsEAFineDeposit objDAL = new FentaNia.DAL.dsEAFineDeposit();

            DataTable dtbl = new DataTable();

            try
            {
                int index = 0;
                DbParameter[] objParam = new DbParameter[1];
                objParam[index++] = GenericDAL.PrepareParameter("DepositID", DbType.Int64, DepositID);

                dtbl = objDAL.GetFineDepositDetailsForChange(objParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dtbl;
        }

        /// <summary>
        /// Deletes the header first and then runs RevertBack in the same transaction, so the
        /// details, fine transactions and metal book entries for that deposit and year go with it.
        /// Any failure rolls all of it back.
        /// </summary>
        public void DeleteFineDepositByID(long DepositID, int CompanyYearID)
        {
            DbTransaction DbTrans = null;

            FentaNia.DAL.dsEAFineDeposit objDAL = new FentaNia.DAL.dsEAFineDeposit();
            
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();
                
                int index = 0;
                DbParameter[] objParam = new DbParameter[1];
                objParam[index++] = GenericDAL.PrepareParameter("DepositID", DbType.Int64, DepositID);

                objDAL.DeleteFineDepositByID(objParam, DbTrans);
                RevertBack(DepositID, CompanyYearID, DbTrans);

                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (DbTrans != null) DbTrans.Rollback();
                throw ex;
            }
        }
    }
}
