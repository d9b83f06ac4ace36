/*
 * Business-layer access to manufacturing process records, process stock, metal issue and receipt,
 * costing and related reports. Nearly every method packs its arguments into a fixed-length
 * DbParameter array with the instance's GenericDAL and passes it to a dsProcessNew data-access
 * object, returning that object's DataTable or DataSet. SaveProcess, DeleteProcessNew,
 * DeleteProcess and ReCalculateCosting each open their own transaction, commit on success, and
 * roll back and rethrow on failure. The SaveProcessNew overloads, GetMetalTransByID and one
 * GetMfgCostDetails overload instead run inside a transaction the caller passes in. SaveProcess
 * stores the header from this instance's inherited properties, takes the resulting ProcessID and
 * stamps it on every detail row before saving them in the same transaction.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using FentaNia.DAL;
using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
    /// <summary>
    /// Inherits the process properties (ProcessID, totals, accounts, log fields and so on). The
    /// string-based SaveProcessNew sends these properties, and SaveProcess relies on the ProcessID
    /// it leaves behind.
    /// </summary>
    public class ProcessNew : FentaNia.BOProperties.ProcessNew
    {    
        /// <summary>
        /// Per-instance helper that builds every parameter, starts each transaction and reads the
        /// RetProcessID output value back.
        /// </summary>
        GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        /// <summary>
        /// Shared data-access object used only by both GetMfgCostDetails overloads and
        /// GetMetalInHandForReport; every other method creates a fresh dsProcessNew per call.
        /// </summary>
        dsProcessNew objProcess = new dsProcessNew();
        DataTable dtReport;

        /// <summary>
        /// Status list localised by LanguageID. GetProcessStatusForPro below sends the same single
        /// parameter to a different data-layer query.
        /// </summary>
        public DataTable GetProcessStatus(int LanguageID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[1];
            // i is post-incremented as each slot is filled, so the array size must equal the
            // number of PrepareParameter calls in each method. One extra call throws
            // IndexOutOfRangeException.
            Params[i++] = GenericDAL.PrepareParameter("LanguageID", System.Data.DbType.Int32, LanguageID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetProcessNewStatus(Params);
        }

        public DataTable GetProcessStatusForPro(int LanguageID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[1];
            Params[i++] = GenericDAL.PrepareParameter("LanguageID", System.Data.DbType.Int32, LanguageID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetProcessStatusForPro(Params);
        }

        /// <summary>
        /// Nine filters. KarigarSearch is sent under the name AccountName, CompanyID as CompID, and
        /// the IsGold flag and LotID are added to the usual number, date, user and type filters.
        /// </summary>
        public System.Data.DataSet GetProcessWiseReportForPro(string ProcessNo, string KarigarSearch, DateTime FromDate, DateTime ToDate, int CompanyID, long UserID, int ProcessTypeID, bool IsGold, int LotID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[9];

            Params[i++] = GenericDAL.PrepareParameter("ProcessNo", System.Data.DbType.String, ProcessNo);
            Params[i++] = GenericDAL.PrepareParameter("AccountName", System.Data.DbType.String, KarigarSearch);
            Params[i++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            Params[i++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);
            Params[i++] = GenericDAL.PrepareParameter("UserID", System.Data.DbType.Int64, UserID);
            Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", System.Data.DbType.Int32, ProcessTypeID);
            Params[i++] = GenericDAL.PrepareParameter("IsGold", System.Data.DbType.Boolean, IsGold);
            Params[i++] = GenericDAL.PrepareParameter("LotID", System.Data.DbType.Int32, LotID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetProcessWiseReportForPro(Params);
        }

        /// <summary>
        /// Deletes a process as one transaction. LotID is sent as the ProcessID parameter.
        /// VoucherNo, VoucherDt, LogNote, UserFullName, OldCustomer and OldTotalAmount go in the
        /// same call as the delete itself.
        /// </summary>
        public void DeleteProcessNew(long LotID, int RefType, int StatusID, string VoucherNo, DateTime VoucherDt, string LogNote, string OldCustomer, decimal OldTotalAmount, string UserFullName, int CompID)
        {
            // Declared before try so the catch can check it. It stays null if BeginDBTransaction
            // throws, and then there is nothing to roll back.
            System.Data.Common.DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();

                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[10];
                Params[i++] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int64, LotID);
                Params[i++] = GenericDAL.PrepareParameter("RefType", System.Data.DbType.Int32, RefType);
                Params[i++] = GenericDAL.PrepareParameter("StatusID", System.Data.DbType.Int32, StatusID);
                Params[i++] = GenericDAL.PrepareParameter("VoucherNo", System.Data.DbType.String, VoucherNo);
                Params[i++] = GenericDAL.PrepareParameter("VoucherDt", System.Data.DbType.DateTime, VoucherDt);
                Params[i++] = GenericDAL.PrepareParameter("LogNote", System.Data.DbType.String, LogNote);
                Params[i++] = GenericDAL.PrepareParameter("UserFullName", System.Data.DbType.String, UserFullName);
                Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
                Params[i++] = GenericDAL.PrepareParameter("OldCustomer", System.Data.DbType.String, OldCustomer);
                Params[i++] = GenericDAL.PrepareParameter("OldTotalAmount", System.Data.DbType.Decimal, OldTotalAmount);
                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();
                objProcessNew.DeleteProcessNew(Params, dbTrans);
                // Reached only when the data-layer delete returned normally; any exception skips
                // it and goes to the rollback below.
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back all of the delete's work and then rethrows, so the caller sees the
                // failure and the database is left as it was.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Runs the costing recalculation for one lot inside its own transaction. A failure part
        /// way rolls back everything that call did.
        /// </summary>
        public void ReCalculateCosting(long LotID)
        {
            System.Data.Common.DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();

                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[1];
                Params[i++] = GenericDAL.PrepareParameter("LotID", System.Data.DbType.Int64, LotID);
                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();
                objProcessNew.ReCalculateCosting(Params, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// FromDate and ToDate are nullable here; a null value is handed to PrepareParameter as
        /// null rather than as a date.
        /// </summary>
        public DataTable GetPackingStockReport(long CustTypeID, long ItemID, DateTime? FromDate, DateTime? ToDate, int CompID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[5];

            Params[i++] = GenericDAL.PrepareParameter("CustTypeID", System.Data.DbType.Int64, CustTypeID);
            Params[i++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);
            Params[i++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            Params[i++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetPackingStockReport(Params);
        }

        /// <summary>
        /// Fetches a single process for printing through the data layer's GetProcessForReport. This
        /// differs from GetProcessForReport in this class, which filters by type, karigar and date
        /// range.
        /// </summary>
        public DataSet GetProcessNewForReport(long ProcessID)
        {
            try
            {
                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[1];
                Params[i++] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int32, ProcessID);
                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();
                return objProcessNew.GetProcessForReport(Params);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Stock lookup that sends four parameters: company, ISID, process type and lot item.
        /// </summary>
        public DataSet GetItemStockListForProcess(long ISID, int CompanyID, int ProcessTypeID, long LotItemID, long ParentCompID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[4];
            Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);
            Params[i++] = GenericDAL.PrepareParameter("ISID", System.Data.DbType.Int64, ISID);
            Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", System.Data.DbType.Int32, ProcessTypeID);
            Params[i++] = GenericDAL.PrepareParameter("LotItemID", System.Data.DbType.Int64, LotItemID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetItemStockListForProcess(Params);
        }

        /// <summary>
        /// Extended stock lookup for a process. Besides the four keys above it sends ItemID,
        /// LotWeight as decimal and LotQty, seven parameters in all.
        /// </summary>
        public DataSet GetItemStockListForProcessNew(long ISID, int CompanyID, int ProcessTypeID, long LotItemID, long ParentCompID, long ItemID, decimal LotWeight, long LotQty)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[7];
            Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);
            Params[i++] = GenericDAL.PrepareParameter("ISID", System.Data.DbType.Int64, ISID);
            Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", System.Data.DbType.Int32, ProcessTypeID);
            Params[i++] = GenericDAL.PrepareParameter("LotItemID", System.Data.DbType.Int64, LotItemID);
            Params[i++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);
            Params[i++] = GenericDAL.PrepareParameter("LotWeight", System.Data.DbType.Decimal, LotWeight);
            Params[i++] = GenericDAL.PrepareParameter("LotQty", System.Data.DbType.Int64, LotQty);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetItemStockListForProcessNew(Params);
        }

        /// <summary>
        /// Stock list for editing an existing process, keyed by that process's ID and ISID rather
        /// than by company.
        /// </summary>
        public DataSet GetItemStockListForEditProcess(long ISID, long ProcessID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[2];
            Params[i++] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int64, ProcessID);
            Params[i++] = GenericDAL.PrepareParameter("ISID", System.Data.DbType.Int64, ISID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetItemStockListForEditProcessNew(Params);
        }

        /// <summary>
        /// Finished processes for one account and one returned item within a company; AccountID is
        /// sent typed as Int32.
        /// </summary>
        public DataTable GetFinishedProcessList(long AccountID, long ReturnItemID, int CompID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[3];
            Params[i++] = GenericDAL.PrepareParameter("AccountID", System.Data.DbType.Int32, AccountID);
            Params[i++] = GenericDAL.PrepareParameter("ReturnItemID", System.Data.DbType.Int64, ReturnItemID);
            Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();
            return objProcessNew.GetFinishedProcessNewList(Params);
        }

        /// <summary>
        /// The ProcessID argument is sent under the name ProcessTypeID. ProcessTypeIDs passes a
        /// string of several type IDs in the same call.
        /// </summary>
        public DataTable GetIssueMetalByProcessID(int ProcessID, long KarigarID, int CompID, int LanguageID, string ProcessTypeIDs)
        {
            try
            {
                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[5];
                Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", System.Data.DbType.Int32, ProcessID);
                Params[i++] = GenericDAL.PrepareParameter("KarigarID", System.Data.DbType.Int64, KarigarID);
                Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
                Params[i++] = GenericDAL.PrepareParameter("LanguageID", System.Data.DbType.Int32, LanguageID);
                Params[i++] = GenericDAL.PrepareParameter("ProcessTypeIDs", System.Data.DbType.String, ProcessTypeIDs);
                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();
                return objProcessNew.GetIssueMetalByProcessNewID(Params);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ItemID is sent under the name ISID and typed as Int32, together with process type,
        /// company and parent company.
        /// </summary>
        public DataSet GetIssueReceiptMetalByProcessID(int CompID, long ItemID, int ProcessTypeID, int ParentCompId)
        {
            try
            {
                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[4];
                Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", System.Data.DbType.Int32, ProcessTypeID);
                Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
                Params[i++] = GenericDAL.PrepareParameter("ISID", System.Data.DbType.Int32, ItemID);
                Params[i++] = GenericDAL.PrepareParameter("ParentCompID", System.Data.DbType.Int32, ParentCompId);
                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();
                return objProcessNew.GetIssuReceipteMetalByProcessNewID(Params);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Receipt-side counterpart of GetIssueMetalByProcessID. ProcessID is likewise sent as
        /// ProcessTypeID, and RetItemID takes the place of KarigarID.
        /// </summary>
        public DataTable GetRecieptMetalByProcessID(int ProcessID, long RetItemID, int CompID, int LanguageID, string ProcessIds)
        {
            try
            {
                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[5];

                Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", System.Data.DbType.Int32, ProcessID);
                Params[i++] = GenericDAL.PrepareParameter("RetItemID", System.Data.DbType.Int64, RetItemID);
                Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
                Params[i++] = GenericDAL.PrepareParameter("LanguageID", System.Data.DbType.Int32, LanguageID);
                Params[i++] = GenericDAL.PrepareParameter("ProcessTypeIDs", System.Data.DbType.String, ProcessIds);

                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

                return objProcessNew.GetRecieptMetalByProcessNewID(Params);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Calls the same data-layer DeleteProcessNew as DeleteProcessNew above, but sends only
        /// ProcessID, RefType and StatusID, within its own transaction.
        /// </summary>
        public void DeleteProcess(long ProcessID, int RefType, int StatusID)
        {
            System.Data.Common.DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();

                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[3];
                Params[i++] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int64, ProcessID);
                Params[i++] = GenericDAL.PrepareParameter("RefType", System.Data.DbType.Int32, RefType);
                Params[i++] = GenericDAL.PrepareParameter("StatusID", System.Data.DbType.Int32, StatusID);

                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

                objProcessNew.DeleteProcessNew(Params, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Single stock record by ISID; ToDate may be null and is passed through as such.
        /// </summary>
        public DataTable GetItemStockByID(long ISID, DateTime? ToDate)
        {
            try
            {
                int i = 0;
                DataTable dt = new DataTable();
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[2];
                Params[i++] = GenericDAL.PrepareParameter("ISID", System.Data.DbType.Int64, ISID);
                Params[i++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);

                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

                return objProcessNew.GetItemStockByID(Params);
            }
            catch (Exception ex)
            {
                throw ex;
            }
         }

        /// <summary>
        /// Reads one metal transaction inside the caller's transaction, so it can be called part
        /// way through a save that has not yet committed.
        /// </summary>
        public DataTable GetMetalTransByID(long MetalTransID, System.Data.Common.DbTransaction dbTrans)
        {
            int i = 0;
            DataTable dt = new DataTable();
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[1];
            Params[i++] = GenericDAL.PrepareParameter("MetalTransID", System.Data.DbType.Int64, MetalTransID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetMetalTransByID(Params, dbTrans);
        }

        //=============================================
        //For Alloy Detail
        //============================================= 

        public string GetAlloyRate(long ItemID)
        {
            // Reads an alloy rate for one item from the first cell of the query result.
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[1];
            Params[i++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);
            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();
            DataTable dt = new DataTable();
            dt = objProcessNew.GetAlloyRate(Params);
            // At least one row is required; an empty table makes Rows[0] throw
            // IndexOutOfRangeException. A DBNull cell becomes an empty string.
            return dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// Melting search. LotNoSearch is sent as LotNo and KarigarSearch as AccountName, together
        /// with type, date range, language and company.
        /// </summary>
        public DataTable GetProcessMeltingForSearch(string LotNoSearch, string KarigarSearch, int ProcessTypeID, DateTime FromDate, DateTime ToDate, int LanguageID, int CompanyID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[7];

            Params[i++] = GenericDAL.PrepareParameter("LotNo", System.Data.DbType.String, LotNoSearch);
            Params[i++] = GenericDAL.PrepareParameter("AccountName", System.Data.DbType.String, KarigarSearch);
            Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", System.Data.DbType.Int32, ProcessTypeID);
            Params[i++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            Params[i++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            Params[i++] = GenericDAL.PrepareParameter("LanguageID", System.Data.DbType.Int32, LanguageID);
            Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetProcessNewMeltingForSearch(Params);
        }

        /// <summary>
        /// General process search. Unlike the melting search, LotNoSearch is sent as ProcessNo, and
        /// UserID and LotID are added for nine parameters.
        /// </summary>
        public DataTable GetProcessForSearch(string LotNoSearch, string KarigarSearch, int ProcessTypeID, DateTime FromDate, DateTime ToDate, int LanguageID, int CompanyID, long UserID, int LotID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[9];

            Params[i++] = GenericDAL.PrepareParameter("ProcessNo", System.Data.DbType.String, LotNoSearch);
            Params[i++] = GenericDAL.PrepareParameter("AccountName", System.Data.DbType.String, KarigarSearch);
            Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", System.Data.DbType.Int32, ProcessTypeID);
            Params[i++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            Params[i++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            Params[i++] = GenericDAL.PrepareParameter("LanguageID", System.Data.DbType.Int32, LanguageID);
            Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);
            Params[i++] = GenericDAL.PrepareParameter("UserID", System.Data.DbType.Int64, UserID);
            Params[i++] = GenericDAL.PrepareParameter("LotID", System.Data.DbType.Int32, LotID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetProcessNewForSearch(Params);
        }

        /// <summary>
        /// Nine parameters, including an integer DateFilterOn. GetProcessWiseItemStockReport below
        /// sends exactly the same names and types to a different query.
        /// </summary>
        public System.Data.DataSet GetProcessWiseReport(string ProcessNo, string KarigarSearch, long LotID, DateTime FromDate, DateTime ToDate, int LanguageID, int CompanyID, long UserID, int DateFilterOn)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[9];

            Params[i++] = GenericDAL.PrepareParameter("ProcessNo", System.Data.DbType.String, ProcessNo);
            Params[i++] = GenericDAL.PrepareParameter("AccountName", System.Data.DbType.String, KarigarSearch);
            Params[i++] = GenericDAL.PrepareParameter("LotID", System.Data.DbType.Int64, LotID);
            Params[i++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            Params[i++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            Params[i++] = GenericDAL.PrepareParameter("LanguageID", System.Data.DbType.Int32, LanguageID);
            Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);
            Params[i++] = GenericDAL.PrepareParameter("UserID", System.Data.DbType.Int64, UserID);
            Params[i++] = GenericDAL.PrepareParameter("DateFilterOn", System.Data.DbType.Int32, DateFilterOn);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetProcessWiseReport(Params);
        }

        /// <summary>
        /// Same parameter list as GetProcessWiseReport; only the data-layer method differs.
        /// </summary>
        public System.Data.DataSet GetProcessWiseItemStockReport(string ProcessNo, string KarigarSearch, long LotID, DateTime FromDate, DateTime ToDate, int LanguageID, int CompanyID, long UserID, int DateFilterOn)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[9];

            Params[i++] = GenericDAL.PrepareParameter("ProcessNo", System.Data.DbType.String, ProcessNo);
            Params[i++] = GenericDAL.PrepareParameter("AccountName", System.Data.DbType.String, KarigarSearch);
            Params[i++] = GenericDAL.PrepareParameter("LotID", System.Data.DbType.Int64, LotID);
            Params[i++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            Params[i++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            Params[i++] = GenericDAL.PrepareParameter("LanguageID", System.Data.DbType.Int32, LanguageID);
            Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);
            Params[i++] = GenericDAL.PrepareParameter("UserID", System.Data.DbType.Int64, UserID);
            Params[i++] = GenericDAL.PrepareParameter("DateFilterOn", System.Data.DbType.Int32, DateFilterOn);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetProcessWiseItemStockReport(Params);
        }

        /// <summary>
        /// The process-wise filter set without DateFilterOn, eight parameters, returned as a single
        /// DataTable instead of a DataSet.
        /// </summary>
        public DataTable GetProcessWiseKasarReport(string ProcessNo, string KarigarSearch, long LotID, DateTime FromDate, DateTime ToDate, int LanguageID, int CompanyID, long UserID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[8];

            Params[i++] = GenericDAL.PrepareParameter("ProcessNo", System.Data.DbType.String, ProcessNo);
            Params[i++] = GenericDAL.PrepareParameter("AccountName", System.Data.DbType.String, KarigarSearch);
            Params[i++] = GenericDAL.PrepareParameter("LotID", System.Data.DbType.Int64, LotID);
            Params[i++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            Params[i++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            Params[i++] = GenericDAL.PrepareParameter("LanguageID", System.Data.DbType.Int32, LanguageID);
            Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);
            Params[i++] = GenericDAL.PrepareParameter("UserID", System.Data.DbType.Int64, UserID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetProcessWiseKasarReport(Params);
        }

        /// <summary>
        /// Lot report for one company over a date range, localised by LanguageID.
        /// </summary>
        public DataTable GetLotWiseReport(long LotID, DateTime FromDate, DateTime ToDate, int LanguageID, int CompanyID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[5];

            Params[i++] = GenericDAL.PrepareParameter("LotID", System.Data.DbType.Int64, LotID);
            Params[i++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            Params[i++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            Params[i++] = GenericDAL.PrepareParameter("LanguageID", System.Data.DbType.Int32, LanguageID);
            Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetLotWiseReport(Params);
        }

        /// <summary>
        /// Processes of one type within a company.
        /// </summary>
        public DataTable GetProcessList(int ProcessTypeID, int CompanyID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[2];

            Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", System.Data.DbType.Int32, ProcessTypeID);
            Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetProcessNewList(Params);
        }

        /// <summary>
        /// Only CompanyID is sent, and the call goes to the data layer's
        /// GetCompProcessByProcessTypeID.
        /// </summary>
        public DataTable GetCompProcessByCompID(int CompanyID, int UserID)
        {
            try
            {

                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[1];
                Params[0] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);
                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();
                DataTable dt = objProcessNew.GetCompProcessByProcessTypeID(Params);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads one process with its related data. The IsSameIssueReceipt flag is passed to the
        /// data layer alongside the ID.
        /// </summary>
        public DataSet GetProcessNewByID(long ProcessID, bool IsSameIssueReceipt)
        {
            try
            {
                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[2];
                Params[i++] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int64, ProcessID);
                Params[i++] = GenericDAL.PrepareParameter("IsSameIssueReceipt", System.Data.DbType.Boolean, IsSameIssueReceipt);
                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();
                return objProcessNew.GetProcessNewByID(Params);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves a process header and its detail rows as one unit and returns the header's ID. For
        /// example, a new process with ProcessID 0 and three details that gets 812 back from the
        /// database saves all three details with ProcessID 812 and returns 812.
        /// </summary>
        public long SaveProcess(List<ProcessDetailNew> ProcessDetailsList, string ProcessLaborString, string ProcessOrderString, string ProcessLessString)
        {
            System.Data.Common.DbTransaction dbTrans = null;
            try
            {
                // Everything below, header and details, shares this one transaction.
                dbTrans = GenericDAL.BeginDBTransaction();
                // One ProcessDetailNew instance is reused for every row; the row to save is passed
                // in on each call.
                FentaNia.BLL.ProcessDetailNew objPD = new ProcessDetailNew();

                //save process
                SaveProcessNew(ProcessLaborString, ProcessOrderString, ProcessLessString, dbTrans);
                // Details are written only after the header save, because they need the ProcessID
                // it sets. An empty list saves the header alone.
                for (int m = 0; m < ProcessDetailsList.Count; m++)
                {
                    // Overwrites whatever ProcessID the detail held, so every detail points to
                    // this header whether the process is new or edited.
                    ProcessDetailsList[m].ProcessID = ProcessID;
                    objPD.SaveProcessDetailsNew(ProcessDetailsList[m], dbTrans);
                }

                // Commits header and all details together; a failure in any of them skips this and
                // rolls the whole save back.
                dbTrans.Commit();
                return ProcessID;
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }

        private void MakeTable(long ProcessID, decimal TodayRate, System.Data.Common.DbTransaction dbTrans)
        {
        }

        //=============================================
        //For Final Calculation
        //============================================= 

        private decimal CalIssueTouch(System.Data.DataTable dt)
        {
            // Arithmetic mean of the IssueTouch column; a DBNull cell makes Convert.ToDecimal
            // throw InvalidCastException.
            decimal TotIT = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TotIT = TotIT + Convert.ToDecimal(dt.Rows[i]["IssueTouch"]);
            }
            // An empty table divides by 1 and returns 0 instead of dividing by zero. Example:
            // touches 91.6, 92.0 and 91.8 sum to 275.4; divided by 3 that gives 91.8.
            return TotIT / (dt.Rows.Count > 0 ? dt.Rows.Count : 1);
        }

        private decimal CalTotalAmount(System.Data.DataTable dtAlloy)
        {
            // Running total of IssueCPG times quantity over all rows.
            decimal TotAmt = 0;
            for (int i = 0; i < dtAlloy.Rows.Count; i++)
            {
                decimal CPG = Convert.ToDecimal(dtAlloy.Rows[i]["IssueCPG"]);
                // The row's CostUnitID chooses the quantity: pieces for the Pcs cost unit, weight
                // for any other unit.
                if (Convert.ToInt32(dtAlloy.Rows[i]["CostUnitID"]) == (int)FentaNia.BOProperties.Process.CostUnit.Pcs)
                {
                    decimal IssuePc = Convert.ToDecimal(dtAlloy.Rows[i]["IssuePc"]);
                    TotAmt = TotAmt + CPG * IssuePc;
                }
                else
                {
                    decimal IssueWt = Convert.ToDecimal(dtAlloy.Rows[i]["IssueWt"]);
                    // Example: a Pcs row with CPG 50 and 4 pieces adds 200, and a weight row with
                    // CPG 6.5 and weight 10.2 adds 66.3, for a total of 266.3.
                    TotAmt = TotAmt + CPG * IssueWt;
                }
            }
            return TotAmt;
        }

        /// <summary>
        /// Amount for one line: AdPcs times CPG for the Pcs cost unit, AdWt times CPG for any other
        /// unit. Example: CPG 12, AdPcs 5 and AdWt 3.4 give 60 under Pcs and 40.8 otherwise.
        /// </summary>
        private decimal CalAdAmount(decimal CPG, int CostUnitID, decimal AdPcs, decimal AdWt)
        {
            decimal AdAmt = 0;
            if (CostUnitID == (int)FentaNia.BOProperties.Process.CostUnit.Pcs)
            {
                AdAmt = AdPcs * CPG;
            }
            else
            {
                AdAmt = AdWt * CPG;
            }
            return AdAmt;
        }

        /// <summary>
        /// Table overload that computes the same per-row IssueCPG times IssuePc or IssueWt from the
        /// same columns as CalTotalAmount, so both return the same total for the same table.
        /// </summary>
        private decimal CalAdAmount(System.Data.DataTable dtAlloy)
        {
            decimal TotAdAmt = 0;
            for (int i = 0; i < dtAlloy.Rows.Count; i++)
            {
                decimal CPG = Convert.ToDecimal(dtAlloy.Rows[i]["IssueCPG"]);
                if (Convert.ToInt32(dtAlloy.Rows[i]["CostUnitID"]) == (int)FentaNia.BOProperties.Process.CostUnit.Pcs)
                {
                    decimal IssuePc = Convert.ToDecimal(dtAlloy.Rows[i]["IssuePc"]);
                    TotAdAmt = TotAdAmt + CPG * IssuePc;
                }
                else
                {
                    decimal IssueWt = Convert.ToDecimal(dtAlloy.Rows[i]["IssueWt"]);
                    TotAdAmt = TotAdAmt + CPG * IssueWt;
                }
            }
            return TotAdAmt;
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="objP"></param>
        /// <param name="dbTrans"></param>
        public void SaveProcessNew(ProcessNew objP, System.Data.Common.DbTransaction dbTrans)
        {
            try
            {
                int i = 0;


                // Saves the header from objP rather than from this instance, using 35 slots with
                // the RetProcessID output last. Unlike the string overload, it sends no piece
                // totals, labour, order or less strings, and no old or new customer fields.
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[35];
                Params[i++] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int64, objP.ProcessID);
                Params[i++] = GenericDAL.PrepareParameter("RefID", System.Data.DbType.Int64, objP.RefID);
                Params[i++] = GenericDAL.PrepareParameter("ProcessNo", System.Data.DbType.String, objP.ProcessNo);
                Params[i++] = GenericDAL.PrepareParameter("ProcessDate", System.Data.DbType.DateTime, objP.ProcessDate);
                Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", System.Data.DbType.Int32, objP.ProcessTypeID);
                Params[i++] = GenericDAL.PrepareParameter("RefLotID", System.Data.DbType.Int64, objP.RefLotID);
                Params[i++] = GenericDAL.PrepareParameter("DueDays", System.Data.DbType.Int64, objP.DueDays);
                Params[i++] = GenericDAL.PrepareParameter("LotNo", System.Data.DbType.String, objP.LotNo);
                Params[i++] = GenericDAL.PrepareParameter("AccountID", System.Data.DbType.Int64, objP.AccountID);
                Params[i++] = GenericDAL.PrepareParameter("AdLess", System.Data.DbType.Boolean, objP.AdLess);
                Params[i++] = GenericDAL.PrepareParameter("Vadharo", System.Data.DbType.Decimal, objP.Vadharo);
                Params[i++] = GenericDAL.PrepareParameter("Status", System.Data.DbType.Int32, objP.Status);
                Params[i++] = GenericDAL.PrepareParameter("Remarks", System.Data.DbType.String, objP.Remarks);
                Params[i++] = GenericDAL.PrepareParameter("IsReturned", System.Data.DbType.Boolean, objP.IsReturned);
                Params[i++] = GenericDAL.PrepareParameter("TotalIssueWt", System.Data.DbType.Decimal, objP.TotalIssueWt);
                Params[i++] = GenericDAL.PrepareParameter("TotalRetWt", System.Data.DbType.Decimal, objP.TotalRetWt);
                Params[i++] = GenericDAL.PrepareParameter("TotalLoss", System.Data.DbType.Decimal, objP.TotalLoss);
                Params[i++] = GenericDAL.PrepareParameter("TotalWtDiff", System.Data.DbType.Decimal, objP.TotalWtDiff);
                Params[i++] = GenericDAL.PrepareParameter("WtDiffPerID", System.Data.DbType.Int32, objP.WtDiffPerID);
                Params[i++] = GenericDAL.PrepareParameter("KasarWt", System.Data.DbType.Decimal, objP.KasarWt);
                Params[i++] = GenericDAL.PrepareParameter("TotalAmount", System.Data.DbType.Decimal, objP.TotalAmount);
                Params[i++] = GenericDAL.PrepareParameter("AmountPer", System.Data.DbType.Int32, objP.AmountPer);
                Params[i++] = GenericDAL.PrepareParameter("TargetGross", System.Data.DbType.Decimal, objP.TargetGross);
                Params[i++] = GenericDAL.PrepareParameter("CopperWeight", System.Data.DbType.Decimal, objP.CopperWeight);
                Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int64, objP.CompID);
                Params[i++] = GenericDAL.PrepareParameter("CreatedBy", System.Data.DbType.Int64, objP.CreatedBy);
                Params[i++] = GenericDAL.PrepareParameter("RefType", System.Data.DbType.Int32, objP.RefType);
                Params[i++] = GenericDAL.PrepareParameter("Cash", System.Data.DbType.Decimal, objP.Cash);
                Params[i++] = GenericDAL.PrepareParameter("Narration", System.Data.DbType.String, objP.Narration);
                Params[i++] = GenericDAL.PrepareParameter("KasarAccountID", System.Data.DbType.Int64, objP.KasarAccountID);
                Params[i++] = GenericDAL.PrepareParameter("UserFullName", System.Data.DbType.String, objP.UserFullName);
                Params[i++] = GenericDAL.PrepareParameter("TotalNet", System.Data.DbType.Decimal, objP.TotalNet);
                Params[i++] = GenericDAL.PrepareParameter("TotalFine", System.Data.DbType.Decimal, objP.TotalFine);
                Params[i++] = GenericDAL.PrepareParameter("LogNote", System.Data.DbType.String, objP.LogNote);
                // Filled without incrementing, so i still indexes this output parameter when its
                // value is read after the call.
                Params[i] = GenericDAL.PrepareParameter("RetProcessID", System.Data.DbType.Int64, System.Data.ParameterDirection.Output, 0);
                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

                objProcessNew.SaveProcessNew(Params, dbTrans);

                // Only a new process (ProcessID 0) takes the generated ID, and it is written to
                // objP; an existing ID is never overwritten.
                if (objP.ProcessID == 0)
                {
                    objP.ProcessID = Convert.ToInt64(GenericDAL.GetParameterValue(Params[i], "RetProcessID"));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Header save built from this instance's own inherited properties plus three prebuilt
        /// strings for labour, order and less lines. It runs only inside the caller's transaction
        /// and never commits; SaveProcess calls it and then reads ProcessID.
        /// </summary>
        public void SaveProcessNew(string ProcessLaborString, string ProcessOrderString, string ProcessLessString, System.Data.Common.DbTransaction dbTrans)
        {
            try
            {
                int i = 0;


                // 51 slots: 50 inputs and the RetProcessID output at index 50. Every field added
                // needs the size raised by one.
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[51];
                Params[i++] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int64, ProcessID);
                Params[i++] = GenericDAL.PrepareParameter("RefID", System.Data.DbType.Int64, RefID);
                Params[i++] = GenericDAL.PrepareParameter("ProcessNo", System.Data.DbType.String, ProcessNo);
                Params[i++] = GenericDAL.PrepareParameter("ProcessDate", System.Data.DbType.DateTime, ProcessDate);
                Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", System.Data.DbType.Int32, ProcessTypeID);
                Params[i++] = GenericDAL.PrepareParameter("DueDays", System.Data.DbType.Int64, DueDays);             
                Params[i++] = GenericDAL.PrepareParameter("RefLotID", System.Data.DbType.Int64, RefLotID);
                Params[i++] = GenericDAL.PrepareParameter("LotNo", System.Data.DbType.String, LotNo);
                Params[i++] = GenericDAL.PrepareParameter("AccountID", System.Data.DbType.Int64, AccountID);
                Params[i++] = GenericDAL.PrepareParameter("AdLess", System.Data.DbType.Boolean, AdLess);
                Params[i++] = GenericDAL.PrepareParameter("Vadharo", System.Data.DbType.Decimal, Vadharo);
                Params[i++] = GenericDAL.PrepareParameter("Status", System.Data.DbType.Int32, Status);
                Params[i++] = GenericDAL.PrepareParameter("Remarks", System.Data.DbType.String, Remarks);
                Params[i++] = GenericDAL.PrepareParameter("IsReturned", System.Data.DbType.Boolean, IsReturned);
                Params[i++] = GenericDAL.PrepareParameter("TotalIssueWt", System.Data.DbType.Decimal, TotalIssueWt);
                Params[i++] = GenericDAL.PrepareParameter("TotalRetWt", System.Data.DbType.Decimal, TotalRetWt);
                Params[i++] = GenericDAL.PrepareParameter("TotalLoss", System.Data.DbType.Decimal, TotalLoss);
                Params[i++] = GenericDAL.PrepareParameter("TotalWtDiff", System.Data.DbType.Decimal, TotalWtDiff);
                Params[i++] = GenericDAL.PrepareParameter("WtDiffPerID", System.Data.DbType.Int32, WtDiffPerID);
                Params[i++] = GenericDAL.PrepareParameter("KasarWt", System.Data.DbType.Decimal, KasarWt);
                Params[i++] = GenericDAL.PrepareParameter("TotalAmount", System.Data.DbType.Decimal, TotalAmount);
                Params[i++] = GenericDAL.PrepareParameter("AmountPer", System.Data.DbType.Int32, AmountPer);
                Params[i++] = GenericDAL.PrepareParameter("TargetGross", System.Data.DbType.Decimal, TargetGross);
                Params[i++] = GenericDAL.PrepareParameter("CopperWeight", System.Data.DbType.Decimal, CopperWeight);
                Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int64, CompID);
                Params[i++] = GenericDAL.PrepareParameter("CreatedBy", System.Data.DbType.Int64, CreatedBy);
                Params[i++] = GenericDAL.PrepareParameter("RefType", System.Data.DbType.Int32, RefType);
                Params[i++] = GenericDAL.PrepareParameter("Cash", System.Data.DbType.Decimal, Cash);
                Params[i++] = GenericDAL.PrepareParameter("Narration", System.Data.DbType.String, Narration);
                Params[i++] = GenericDAL.PrepareParameter("KasarAccountID", System.Data.DbType.Int64, KasarAccountID);
                Params[i++] = GenericDAL.PrepareParameter("IsProcessFinish", System.Data.DbType.Boolean, IsProcessFinish);
                Params[i++] = GenericDAL.PrepareParameter("TotalIssuePcs", System.Data.DbType.Int64, TotalIssuePcs);
                Params[i++] = GenericDAL.PrepareParameter("TotalRetPcs", System.Data.DbType.Int64, TotalRetPcs);
                Params[i++] = GenericDAL.PrepareParameter("UserFullName", System.Data.DbType.String, UserFullName);
                Params[i++] = GenericDAL.PrepareParameter("TotalNet", System.Data.DbType.Decimal, TotalNet);
                Params[i++] = GenericDAL.PrepareParameter("TotalFine", System.Data.DbType.Decimal, TotalFine);
                Params[i++] = GenericDAL.PrepareParameter("LogNote", System.Data.DbType.String, LogNote);
                Params[i++] = GenericDAL.PrepareParameter("OldCustomer", System.Data.DbType.String, OldCustomer);
                Params[i++] = GenericDAL.PrepareParameter("NewCustomer", System.Data.DbType.String, NewCustomer);
                Params[i++] = GenericDAL.PrepareParameter("OldTotalNet", System.Data.DbType.Decimal, OldTotalNet);
                Params[i++] = GenericDAL.PrepareParameter("OldTotalAmount", System.Data.DbType.Decimal, OldTotalAmount);
                Params[i++] = GenericDAL.PrepareParameter("ProcessCost", System.Data.DbType.Decimal, ProcessCost);
                Params[i++] = GenericDAL.PrepareParameter("ProcessLaborString", System.Data.DbType.String, ProcessLaborString);
                Params[i++] = GenericDAL.PrepareParameter("ProcessCostAmount", System.Data.DbType.Decimal, ProcessCostAmount);
                Params[i++] = GenericDAL.PrepareParameter("ProcessOrderString", System.Data.DbType.String, ProcessOrderString);
                Params[i++] = GenericDAL.PrepareParameter("OrderMultiplierTypeID", System.Data.DbType.Int32, OrderMultiplierTypeID);
                Params[i++] = GenericDAL.PrepareParameter("OrderMultiplier", System.Data.DbType.Decimal, OrderMultiplier);
                Params[i++] = GenericDAL.PrepareParameter("ProcessLessString", System.Data.DbType.String, ProcessLessString);
                Params[i++] = GenericDAL.PrepareParameter("KasarPcs", System.Data.DbType.Int64, KasarPcs);
                Params[i++] = GenericDAL.PrepareParameter("TotalPcsDiff", System.Data.DbType.Int64, TotalPcsDiff);
                // Output slot filled without incrementing, which leaves i at 50 so Params[i]
                // addresses it after the call.
                Params[i] = GenericDAL.PrepareParameter("RetProcessID", System.Data.DbType.Int64, System.Data.ParameterDirection.Output, 0);
                
                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

                objProcessNew.SaveProcessNew(Params, dbTrans);

                // A new process takes the generated ID through Convert.ToInt64. SaveProcess then
                // stamps that same value on each detail row.
                if (ProcessID == 0)
                {
                    ProcessID = Convert.ToInt64(GenericDAL.GetParameterValue(Params[i], "RetProcessID"));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Costing summary for one item over a date range and company. If the data layer throws,
        /// the exception propagates and the empty table created above is never returned.
        /// </summary>
        public DataTable GetMfgCostSummary(long ItemID,  DateTime FromDate, DateTime ToDate, int CompID)
        {
            DataTable tbl = new DataTable();

            try
            {
                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[4];

                Params[i++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);
                Params[i++] = GenericDAL.PrepareParameter("Fromdate", System.Data.DbType.DateTime, FromDate);
                Params[i++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
                Params[i] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

                tbl = objProcessNew.GetMfgCostSummary(Params);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return tbl;
        }

        /// <summary>
        /// Metal still in process for an item and account over a date range; tbl is returned only
        /// after a successful call.
        /// </summary>
        public DataTable GetMfgMetalInProcess(long ItemID, long AccountID, DateTime FromDate, DateTime ToDate, int CompID)
        {
            DataTable tbl = new DataTable();
            try
            {
                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[5];

                Params[i++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);
                Params[i++] = GenericDAL.PrepareParameter("AccountID", System.Data.DbType.Int64, AccountID);
                Params[i++] = GenericDAL.PrepareParameter("Fromdate", System.Data.DbType.DateTime, FromDate);
                Params[i++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
                Params[i] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

                tbl = objProcessNew.GetMfgMetalInProcessNew(Params);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return tbl;
        }

        /// <summary>
        /// Loss per process type. AccountName is a text filter sent with the type, date range and
        /// company.
        /// </summary>
        public DataSet GetProcesswiseLoss(int ProcessTypeID, string AccountName, DateTime FromDate, DateTime ToDate, int CompID)
        {
            DataSet dt = new DataSet();
            try
            {
                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[5];

                Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", System.Data.DbType.Int32, ProcessTypeID);
                Params[i++] = GenericDAL.PrepareParameter("AccountName", System.Data.DbType.String, AccountName);
                Params[i++] = GenericDAL.PrepareParameter("Fromdate", System.Data.DbType.DateTime, FromDate);
                Params[i++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
                Params[i] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();
                dt = objProcessNew.GetProcessNewwiseLoss(Params);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Uses the shared objProcess field rather than a new data-access object and runs without a
        /// transaction.
        /// </summary>
        public DataTable GetMfgCostDetails(long ProcessID)
        {
            DataTable tbl = new DataTable();
            try
            {
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[1];
                Params[0] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int64, ProcessID);

                tbl = objProcess.GetMfgCostDetails(Params);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return tbl;
        }

        /// <summary>
        /// Transaction overload. It runs the same cost-details query through objProcess inside the
        /// caller's transaction, so it can be called while a save is in progress.
        /// </summary>
        public DataTable GetMfgCostDetails(long ProcessID, System.Data.Common.DbTransaction dbTrans)
        {
            DataTable tbl = new DataTable();
            try
            {
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[1];
                Params[0] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int64, ProcessID);

                tbl = objProcess.GetMfgCostDetails(Params, dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return tbl;
        }
 
        /// <summary>
        /// Company-wide metal-in-hand report, also through the shared objProcess.
        /// </summary>
        public DataTable GetMetalInHandForReport(int CompID)
        {
            DataTable tbl = new DataTable();
            try
            {
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[1];
                Params[0] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

                tbl = objProcess.GetMetalInHandForReport(Params);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return tbl;
        }
      
        /// <summary>
        /// Report filtered by process type, one process, karigar, date range and company.
        /// GetProcessForReportNew below sends the identical six parameters to a different query.
        /// </summary>
        public DataSet GetProcessForReport(int ProcessTypeID, long ProcessID, long KarigarID, DateTime FromDate, DateTime ToDate, int CompID)
        {
            try
            {
                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[6];
                Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", System.Data.DbType.Int32, ProcessTypeID);
                Params[i++] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int64, ProcessID);
                Params[i++] = GenericDAL.PrepareParameter("KarigarID", System.Data.DbType.Int64, KarigarID);
                Params[i++] = GenericDAL.PrepareParameter("Fromdate", System.Data.DbType.DateTime, FromDate);
                Params[i++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
                Params[i] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

                return objProcessNew.GetProcessNewForReport(Params);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataSet GetProcessForReportNew(int ProcessTypeID, long ProcessID, long KarigarID, DateTime FromDate, DateTime ToDate, int CompID)
        {
            try
            {
                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[6];
                Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", System.Data.DbType.Int32, ProcessTypeID);
                Params[i++] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int64, ProcessID);
                Params[i++] = GenericDAL.PrepareParameter("KarigarID", System.Data.DbType.Int64, KarigarID);
                Params[i++] = GenericDAL.PrepareParameter("Fromdate", System.Data.DbType.DateTime, FromDate);
                Params[i++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
                Params[i] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

                FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

                return objProcessNew.GetProcessNewForReportNew(Params);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Names of return process types, filtered by a byte Status.
        /// </summary>
        public DataTable GetReturnProcessTypeNameList(byte Status)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[1];

            Params[i++] = GenericDAL.PrepareParameter("Status", System.Data.DbType.Byte, Status);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetReturnProcessNewTypeNameList(Params);
        }

        /// <summary>
        /// As in GetIssueMetalByProcessID, the ProcessID argument is sent under the name
        /// ProcessTypeID.
        /// </summary>
        public DataTable GetKarigarOnlyIssueReport(int ProcessID, long KarigarID, DateTime FromDate, DateTime ToDate, int CompID, int LanguageID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[6];

            Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", System.Data.DbType.Int32, ProcessID);
            Params[i++] = GenericDAL.PrepareParameter("KarigarID", System.Data.DbType.Int64, KarigarID);
            Params[i++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            Params[i++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            Params[i++] = GenericDAL.PrepareParameter("LanguageID", System.Data.DbType.Int32, LanguageID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetOnlyKarigarIssueReport(Params);
        }
               
        /// <summary>
        /// Process is a text filter sent with the customer ID, date range, language, company and
        /// user.
        /// </summary>
        public DataTable GetMonthlyAccountSummaryForKarigar(string Process, long CustID, DateTime FromDate, DateTime ToDate, int LanguageID, int CompanyID, long UserID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[7];

            Params[i++] = GenericDAL.PrepareParameter("Process", System.Data.DbType.String, Process);
            Params[i++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, CustID);
            Params[i++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            Params[i++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            Params[i++] = GenericDAL.PrepareParameter("LanguageID", System.Data.DbType.Int32, LanguageID);
            Params[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);
            Params[i++] = GenericDAL.PrepareParameter("UserID", System.Data.DbType.Int64, UserID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetMonthlyAccountSummaryForKarigar(Params);
        }

        /// <summary>
        /// Slots are filled by fixed index instead of a counter. Null FromDate or ToDate values are
        /// handed to PrepareParameter as null.
        /// </summary>
        public DataTable GetKarigarStockByProcessRecipe(long ItemID, long KarigarID, DateTime? FromDate, DateTime? ToDate, long CompID)
        {
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[5];

            Params[0] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);
            Params[1] = GenericDAL.PrepareParameter("KarigarID", System.Data.DbType.Int64, KarigarID);
            Params[2] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            Params[3] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            Params[4] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetKarigarStockByProcessRecipe(Params);
        }

        /// <summary>
        /// Same five parameters as GetKarigarStockByProcessRecipe, sent to the karigar item-stock
        /// query.
        /// </summary>
        public DataTable GetKarigarItemStock(long ItemID, long KarigarID, DateTime? FromDate, DateTime? ToDate, long CompID)
        {
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[5];

            Params[0] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);
            Params[1] = GenericDAL.PrepareParameter("KarigarID", System.Data.DbType.Int64, KarigarID);
            Params[2] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            Params[3] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            Params[4] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetKarigarItemStock(Params);
        }

        /// <summary>
        /// Seven filters placed by fixed index; ItemID, ProcessID and CatID are sent as Int64.
        /// </summary>
        public DataTable GetItemStockforReport(long CompID, DateTime? FromDate, DateTime? ToDate, int LanguageID, long ItemID, long ProcessID, long CatID)
        {
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[7];
            Params[0] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            Params[1] = GenericDAL.PrepareParameter("LanguageID", System.Data.DbType.Int32, LanguageID);
            Params[2] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            Params[3] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            Params[4] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, ItemID);
            Params[5] = GenericDAL.PrepareParameter("ProcessID", System.Data.DbType.Int64, ProcessID);
            Params[6] = GenericDAL.PrepareParameter("CatID", System.Data.DbType.Int64, CatID);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            DataTable dt = new DataTable();
            // Copy() returns a separate DataTable with the same schema and rows, so edits made by
            // the caller do not reach the table the data layer returned.
            dt = objProcessNew.GetItemStockforReport(Params).Copy();

            return dt;
        }

        /// <summary>
        /// Process list for one company and language, with IsAllow passed as a boolean filter.
        /// </summary>
        public DataTable GetProcessListForUlti(long CompID, int LanguageID, bool IsAllow)
        {
            System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[3];
            Params[0] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            Params[1] = GenericDAL.PrepareParameter("LanguageID", System.Data.DbType.Int32, LanguageID);
            Params[2] = GenericDAL.PrepareParameter("IsAllow", System.Data.DbType.Boolean, IsAllow);

            FentaNia.DAL.dsProcessNew objProcessNew = new FentaNia.DAL.dsProcessNew();

            return objProcessNew.GetProcessListForUlti(Params);
        }
    }
}
