/*
 * Business-layer casting process object that turns plain arguments into named, typed DbParameter
 * arrays. It hands those arrays to a dsCastingProcess data object (one method uses dsProcessNew),
 * which returns DataTables or DataSets or performs writes. The class inherits its field values
 * from BOProperties.CastingProcess, and SaveProcessNew reads those inherited properties as the
 * record to save, writing a newly generated ProcessID back onto the instance. SaveProcess and both
 * delete methods open a transaction through GenericDAL, run the data call inside it and commit,
 * rolling back and rethrowing on an exception. Most query methods replace the shared objProcess
 * instance before calling it, while others reuse whatever instance the field currently holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;
using FentaNia.BOProperties;

using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FentaNia.BLL
{
    /// <summary>
    /// Inheriting from the properties class means every property read in SaveProcessNew (ProcessID,
    /// LotNo, TotalAmount and the rest) is this object's own state, so callers fill those
    /// properties before saving.
    /// </summary>
    public class CastingProcess : BOProperties.CastingProcess
    {
        /// <summary>
        /// Field shares its name with its type; methods use it to build parameters and, in the
        /// write paths, to open the transaction that the data object then receives, and
        /// SaveProcessNew also reads its output value back through it.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Shared data-access instance. Many methods assign a new dsCastingProcess here before
        /// querying, so the field holds the instance from the last such call; GetProcessStatus,
        /// both delete methods, SaveProcessNew and the cost, metal-in-hand and report methods call
        /// whatever instance is current.
        /// </summary>
        dsCastingProcess objProcess = new dsCastingProcess();
        private DataTable dtReport;
        #region Get Process Status
        /// <summary>
        /// Single-parameter lookup keyed on language; unlike most query methods it reuses the
        /// current objProcess rather than creating a fresh one.
        /// </summary>
        public DataTable GetProcessStatus(int LanguageID)
        {
            DbParameter[] prm = new DbParameter[1];
            prm[0] = GenericDAL.PrepareParameter("LanguageID", DbType.Int32, LanguageID);
            return objProcess.GetProcessNewStatus(prm);
        }
        #endregion
        #region DeleteProcessNew
        /// <summary>
        /// Deletes a process inside its own transaction, passing voucher number and date, log note,
        /// user name and company along with the delete so the data layer receives them in the same
        /// call. The LotID argument is sent under the parameter name ProcessID.
        /// </summary>
        public void DeleteProcessNew(long LotID, int RefType, int StatusID, string VoucherNo, DateTime VoucherDt, string LogNote, string UserFullName, int CompID)
        {
            // Kept null until the transaction opens so the catch block can tell whether there is
            // anything to roll back.
            DbTransaction dbTrans = null;
            try
            {
                // The transaction is opened here and passed into the data call, so this method
                // alone decides commit or rollback.
                dbTrans = GenericDAL.BeginDBTransaction();
                DbParameter[] prm = new DbParameter[8];
                prm[0] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, LotID);
                prm[1] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
                prm[2] = GenericDAL.PrepareParameter("StatusID", DbType.Int32, StatusID);
                prm[3] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, VoucherNo);
                prm[4] = GenericDAL.PrepareParameter("VoucherDt", DbType.DateTime, VoucherDt);
                prm[5] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                prm[6] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                prm[7] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                objProcess.DeleteProcessNew(prm, dbTrans);
                // Commit runs only after the data call returns; an exception from that call skips
                // this line and lands in the catch.
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // Rollback happens only if BeginDBTransaction succeeded; a failure while opening
                // leaves dbTrans null and the exception is simply rethrown.
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }
        }
        #endregion

        #region GetCastingOrderForReport

        /// <summary>
        /// Fetches the report data set for one process from a freshly created dsCastingProcess.
        /// </summary>
        public DataSet GetCastingOrderForReport(long ProcessID)
        {
            try
            {
                int i = 0;
                DbParameter[] ParamList = new DbParameter[1];
                ParamList[i++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int32, ProcessID);
                // Replacing the shared field gives this call a new data object; later methods that
                // reuse objProcess without replacing it will call this instance.
                objProcess = new dsCastingProcess();
                DataSet ds = objProcess.GetCastingOrderForReport(ParamList);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region GetItemStockList
        /// <summary>
        /// Builds five parameters in the fixed order CompID, ISID, ProcessTypeID, LotItemID,
        /// ParentCompID, which differs from the argument order; the counter i advances once per
        /// slot so the array is filled at indexes 0 to 4.
        /// </summary>
        public DataSet GetItemStockListForProcess(long ISID, int CompanyID, int ProcessTypeID, long LotItemID,int ParentCompID)
        {
            int i = 0;
            DbParameter[] ParamList = new DbParameter[5];
            ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            ParamList[i++] = GenericDAL.PrepareParameter("ISID", DbType.Int64, ISID);
            ParamList[i++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, ProcessTypeID);
            ParamList[i++] = GenericDAL.PrepareParameter("LotItemID", DbType.Int64, LotItemID);
            ParamList[i++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            objProcess = new dsCastingProcess();
            return objProcess.GetItemStockListForProcess(ParamList);
        }
        #endregion
        #region GetItemStockListForEditProcess
        /// <summary>
        /// Edit-screen variant that lists stock for an existing process, passing ProcessID first
        /// and then ISID, and calls the data layer's GetItemStockListForEditProcessNew.
        /// </summary>
        public DataSet GetItemStockListForEditProcess(long ISID, long ProcessID)
        {
            int i = 0;
            DbParameter[] ParamList = new DbParameter[2];
            ParamList[i++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, ProcessID);
            ParamList[i++] = GenericDAL.PrepareParameter("ISID", DbType.Int64, ISID);
            objProcess = new dsCastingProcess();
            return objProcess.GetItemStockListForEditProcessNew(ParamList);
        }
        #endregion

        #region GetFinishedProcessList
        /// <summary>
        /// Returns finished processes filtered by account, returned item and company.
        /// </summary>
        public DataTable GetFinishedProcessList(long AccountID, long ReturnItemID, int CompID)
        {
            int i = 0;
            DbParameter[] ParamList = new DbParameter[3];
            ParamList[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            ParamList[i++] = GenericDAL.PrepareParameter("ReturnItemID", DbType.Int64, ReturnItemID);
            ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            objProcess = new dsCastingProcess();
            return objProcess.GetFinishedProcessNewList(ParamList);
        }
        #endregion

        #region GetIssueMetalByProcessID
        /// <summary>
        /// The ProcessID argument is sent as the ProcessTypeID parameter, so callers pass a process
        /// type here; karigar, company, language and user further narrow the issue metal rows.
        /// </summary>
        public DataTable GetIssueMetalByProcessID(int ProcessID, long KarigarID, int CompID,int LanguageID,long UserID)
        {
            try
            {
                int i = 0;
                DbParameter[] ParamList = new DbParameter[5];
                ParamList[i++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, ProcessID);
                ParamList[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int64, KarigarID);
                ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                ParamList[i++] = GenericDAL.PrepareParameter("LanguageID", DbType.Int32, LanguageID);
                ParamList[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
                objProcess = new dsCastingProcess();
                return objProcess.GetIssueMetalByProcessNewID(ParamList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region GetIssueReceiptMetalByProcessID
        /// <summary>
        /// ItemID is sent under the name ISID and ParentCompId under ParentCompID; the result is a
        /// DataSet covering both issue and receipt metal for the process type.
        /// </summary>
        public DataSet GetIssueReceiptMetalByProcessID(int CompID, long ItemID, int ProcessTypeID,int ParentCompId)
        {
            try
            {
                int i = 0;
                DbParameter[] ParamList = new DbParameter[4];
                ParamList[i++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, ProcessTypeID);
                ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                ParamList[i++] = GenericDAL.PrepareParameter("ISID", DbType.Int32, ItemID);
                ParamList[i++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompId);
                objProcess = new dsCastingProcess();
                return objProcess.GetIssuReceipteMetalByProcessNewID(ParamList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region GetRecieptMetalByProcessID

        /// <summary>
        /// Receipt-side counterpart of GetIssueMetalByProcessID: the ProcessID argument is again
        /// sent as ProcessTypeID, narrowed by returned item, company and language.
        /// </summary>
        public DataTable GetRecieptMetalByProcessID(int ProcessID, long RetItemID, int CompID, int LanguageID)
        {
            try
            {
                int i = 0;
                DbParameter[] ParamList = new DbParameter[4];
                ParamList[i++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, ProcessID);
                ParamList[i++] = GenericDAL.PrepareParameter("RetItemID", DbType.Int64, RetItemID);
                ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                ParamList[i++] = GenericDAL.PrepareParameter("LanguageID", DbType.Int32, LanguageID);
                objProcess = new dsCastingProcess();
                return objProcess.GetRecieptMetalByProcessNewID(ParamList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region DeleteProcess

        /// <summary>
        /// Shorter delete that opens its own transaction and sends only ProcessID, RefType and
        /// StatusID to the same DeleteProcessNew data call, with no voucher, log or user details.
        /// </summary>
        public void DeleteProcess(long ProcessID, int RefType, int StatusID)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                DbParameter[] prm = new DbParameter[3];
                prm[0] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, ProcessID);
                prm[1] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
                prm[2] = GenericDAL.PrepareParameter("StatusID", DbType.Int32, StatusID);
                objProcess.DeleteProcessNew(prm, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }
        } 
        #endregion

        #region GetItemStockByID
        /// <summary>
        /// Looks up item-stock data by ISID using a freshly created data object.
        /// </summary>
        public DataTable GetItemStockByID(long ISID)
        {
            try
            {
                int i = 0;
                DbParameter[] ParamList = new DbParameter[1];
                ParamList[i++] = GenericDAL.PrepareParameter("ISID", DbType.Int64, ISID);
                objProcess = new dsCastingProcess();
                DataTable dt = new DataTable();
                return objProcess.GetItemStockByID(ParamList);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region GetMetalTransByID
        /// <summary>
        /// Takes the caller's transaction so the lookup runs within it; commit and rollback stay
        /// with the caller.
        /// </summary>
        public DataTable GetMetalTransByID(long MetalTransID, DbTransaction dbTrans)
        {
            int i = 0;
            DbParameter[] ParamList = new DbParameter[1];
            ParamList[i++] = GenericDAL.PrepareParameter("MetalTransID", DbType.Int64, MetalTransID);
            objProcess = new dsCastingProcess();
            DataTable dt = new DataTable();
            return objProcess.GetMetalTransByID(ParamList, dbTrans);
        }
        #endregion

        #region GetAlloyRate
        /// <summary>
        /// Reads a single alloy rate for an item. The lookup must return at least one row, since an
        /// empty table makes Rows[0] throw IndexOutOfRangeException.
        /// </summary>
        public string GetAlloyRate(long ItemID)
        {

            int i = 0;
            DbParameter[] ParamList = new DbParameter[1];
            ParamList[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            objProcess = new dsCastingProcess();
            DataTable dt = new DataTable();
            dt = objProcess.GetAlloyRate(ParamList);
            // Only the first column of the first row is returned; further rows or columns are
            // ignored.
            return dt.Rows[0][0].ToString();

        }
        #endregion

        #region Get For Search

        /// <summary>
        /// Search filter: LotNoSearch is sent as ProcessNo and KarigarSearch as AccountName,
        /// together with process type, date range, language, company and user.
        /// </summary>
        public DataTable GetCastingProcessForSearch(string LotNoSearch, string KarigarSearch, int ProcessTypeID, DateTime FromDate, DateTime ToDate, int LanguageID, int CompanyID,long UserID)
        {
            int i = 0;
            DbParameter[] ParamList = new DbParameter[8];
            ParamList[i++] = GenericDAL.PrepareParameter("ProcessNo", DbType.String, LotNoSearch);
            ParamList[i++] = GenericDAL.PrepareParameter("AccountName", DbType.String, KarigarSearch);
            ParamList[i++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, ProcessTypeID);
            ParamList[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            ParamList[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            ParamList[i++] = GenericDAL.PrepareParameter("LanguageID", DbType.Int32, LanguageID);
            ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            ParamList[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            objProcess = new dsCastingProcess();
            return objProcess.GetProcessNewForSearch(ParamList);
        }

        /// <summary>
        /// Same eight-parameter shape as the search, except LotID of type Int64 replaces
        /// ProcessTypeID in the third slot.
        /// </summary>
        public DataTable GetProcessWiseReport(string ProcessNo,string KarigarSearch, long LotID, DateTime FromDate, DateTime ToDate, int LanguageID, int CompanyID,long UserID)
        {
            int i = 0;
            DbParameter[] ParamList = new DbParameter[8];
            ParamList[i++] = GenericDAL.PrepareParameter("ProcessNo", DbType.String, ProcessNo);
            ParamList[i++] = GenericDAL.PrepareParameter("AccountName", DbType.String, KarigarSearch);
            ParamList[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
            ParamList[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            ParamList[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            ParamList[i++] = GenericDAL.PrepareParameter("LanguageID", DbType.Int32, LanguageID);
            ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            ParamList[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            objProcess = new dsCastingProcess();
            return objProcess.GetProcessWiseReport(ParamList);
        }
 
        /// <summary>
        /// Identical parameter list to GetProcessWiseReport; only the data-layer query differs,
        /// returning the kasar variant.
        /// </summary>
        public DataTable GetProcessWiseKasarReport(string ProcessNo, string KarigarSearch, long LotID, DateTime FromDate, DateTime ToDate, int LanguageID, int CompanyID,long UserID)
        {
            int i = 0;
            DbParameter[] ParamList = new DbParameter[8];
            ParamList[i++] = GenericDAL.PrepareParameter("ProcessNo", DbType.String, ProcessNo);
            ParamList[i++] = GenericDAL.PrepareParameter("AccountName", DbType.String, KarigarSearch);
            ParamList[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
            ParamList[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            ParamList[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            ParamList[i++] = GenericDAL.PrepareParameter("LanguageID", DbType.Int32, LanguageID);
            ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            ParamList[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            objProcess = new dsCastingProcess();
            return objProcess.GetProcessWiseKasarReport(ParamList);
        }

        /// <summary>
        /// Lot-wise report without process number, account or user filters: five parameters keyed
        /// on LotID, date range, language and company.
        /// </summary>
        public DataTable GetLotWiseReport(long LotID, DateTime FromDate, DateTime ToDate, int LanguageID, int CompanyID)
        {
            int i = 0;
            DbParameter[] ParamList = new DbParameter[5];
            ParamList[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
            ParamList[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            ParamList[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            ParamList[i++] = GenericDAL.PrepareParameter("LanguageID", DbType.Int32, LanguageID);
            ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            objProcess = new dsCastingProcess();
            return objProcess.GetLotWiseReport(ParamList);
        }
        #endregion

        #region GetProcessList
        /// <summary>
        /// Lists processes of one type for a company, using a fresh data object.
        /// </summary>
        public DataTable GetProcessList(int ProcessTypeID, int CompanyID)
        {
            int i = 0;
            DbParameter[] ParamList = new DbParameter[2];
            ParamList[i++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, ProcessTypeID);
            ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            objProcess = new dsCastingProcess();
            return objProcess.GetProcessNewList(ParamList);
        }
        #endregion

        #region GetCompProcessByCompID

        /// <summary>
        /// Takes only a company yet calls the data layer's GetCompProcessByProcessTypeID, with
        /// CompID as the single parameter.
        /// </summary>
        public DataTable GetCompProcessByCompID(int CompanyID)
        {
            try
            {
                DbParameter[] ParamList = new DbParameter[1];
                ParamList[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
                objProcess = new dsCastingProcess();
                DataTable dt = objProcess.GetCompProcessByProcessTypeID(ParamList);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region GetCastingProcessNewByID
        /// <summary>
        /// Loads one process as a DataSet; the IsSameIssueReceipt flag is passed to the data layer
        /// as a second parameter alongside the process key.
        /// </summary>
        public DataSet GetCastingProcessNewByID(long ProcessID,bool IsSameIssueReceipt)
        {
            try
            {
                int i = 0;
                DbParameter[] ParamList = new DbParameter[2];
                ParamList[i++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, ProcessID);
                ParamList[i++] = GenericDAL.PrepareParameter("IsSameIssueReceipt", DbType.Int64, IsSameIssueReceipt);
                objProcess = new dsCastingProcess();
                return objProcess.GetCastingProcessNewByID(ParamList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region SaveProcess
        /// <summary>
        /// Saves the header and all its detail lines as one unit. The header goes first through
        /// SaveProcessNew, which sets ProcessID when the record is new, then each detail is stamped
        /// with that ProcessID and saved in the same transaction. A new process with three details
        /// gives one header insert, the key read back, then three detail saves; if the second
        /// detail throws, rollback discards the header and first detail too.
        /// </summary>
        public long SaveProcess(List<CastingProcessDetails> ProcessDetailsList)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                // This one CastingProcessDetails instance acts only as the saver; the list items
                // are the records it writes.
                CastingProcessDetails objProcessDetails = new CastingProcessDetails();
                // Must run before the loop: for a new process ProcessID is still 0 until this call
                // copies the generated key onto the instance.
                SaveProcessNew(dbTrans);
                for (int i = 0; i < ProcessDetailsList.Count; i++)
                {
                    // Overwrites whatever ProcessID each detail carried, tying every line to this
                    // header. An empty list saves the header alone.
                    ProcessDetailsList[i].ProcessID = ProcessID;
                    objProcessDetails.SaveProcessDetailsNew(ProcessDetailsList[i], dbTrans);
                }
                dbTrans.Commit();
                // Returns the inherited ProcessID, which for an insert is the key read back in
                // SaveProcessNew.
                return ProcessID;
            }
            catch (Exception ex)
            {
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }
        }
        #endregion
        #region MakeTable
        private void MakeTable(long ProcessID, decimal TodayRate, DbTransaction dbTrans)
        {
        }
        #endregion

        #region CalIssueTouch
        /// <summary>
        /// Averages the IssueTouch column over all rows. With touches 90 and 92 the sum 182 is
        /// divided by 2, giving 91.
        /// </summary>
        private decimal CalIssueTouch(DataTable dt)
        {
            decimal TotalTouch = new decimal(0);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each row counts equally; the average is not weighted by weight or pieces.
                TotalTouch = TotalTouch + Convert.ToDecimal(dt.Rows[i]["IssueTouch"]);
            }

            // The ternary guards the division, so an empty table divides 0 by 1 and returns 0
            // instead of throwing DivideByZeroException.
            return TotalTouch / (dt.Rows.Count > 0 ? dt.Rows.Count : 1);
        }
        #endregion
        #region CalTotalAmount
        /// <summary>
        /// Sums cost over the alloy rows, choosing the multiplier by CostUnitID: when it equals 2
        /// the IssueCPG rate is multiplied by IssuePc, otherwise by IssueWt. Rows (CPG 5, unit 2,
        /// 10 pcs) and (CPG 5, other unit, 2.5 wt) give 50 + 12.5 = 62.5. An empty table returns 0.
        /// </summary>
        private decimal CalTotalAmount(DataTable dtAlloy)
        {
            decimal totalAmount = new decimal(0);
            for (int i = 0; i < dtAlloy.Rows.Count; i++)
            {
                decimal CPG = Convert.ToDecimal(dtAlloy.Rows[i]["IssueCPG"]);
                // The unit test is made per row, so one table can mix piece-priced and
                // weight-priced rows.
                if (Convert.ToInt32(dtAlloy.Rows[i]["CostUnitID"]) == 2)
                {
                    decimal pc = Convert.ToDecimal(dtAlloy.Rows[i]["IssuePc"]);
                    totalAmount = totalAmount + (CPG * pc);
                }
                else
                {
                    decimal weight = Convert.ToDecimal(dtAlloy.Rows[i]["IssueWt"]);
                    totalAmount = totalAmount + (CPG * weight);
                }
            }
            return totalAmount;
        }
        #endregion
        #region CalAdAmount
        /// <summary>
        /// Single-row form of the same rule: CostUnitID 2 multiplies CPG by AdPcs, any other value
        /// by AdWt. CPG 3 with AdPcs 4 gives 12; with unit 1 and AdWt 1.5 it gives 4.5.
        /// </summary>
        private decimal CalAdAmount(decimal CPG, int CostUnitID, decimal AdPcs, decimal AdWt)
        {
            decimal totalAmount = new decimal(0);
            if (CostUnitID == 2)
            {
                totalAmount = AdPcs * CPG;
            }
            else
            {
                totalAmount = AdWt * CPG;
            }
            return totalAmount;
        }
        /// <summary>
        /// Table overload that applies the same per-row rule and the same columns as
        /// CalTotalAmount, so both return the same figure for the same table.
        /// </summary>
        private decimal CalAdAmount(DataTable dtAlloy)
        {
            decimal totalAmount = new decimal(0);
            for (int i = 0; i < dtAlloy.Rows.Count; i++)
            {
                decimal CPG = Convert.ToDecimal(dtAlloy.Rows[i]["IssueCPG"]);
                if (Convert.ToInt32(dtAlloy.Rows[i]["CostUnitID"]) == 2)
                {
                    decimal pc = Convert.ToDecimal(dtAlloy.Rows[i]["IssuePc"]);
                    totalAmount = totalAmount + (CPG * pc);
                }
                else
                {
                    decimal weight = Convert.ToDecimal(dtAlloy.Rows[i]["IssueWt"]);
                    totalAmount = totalAmount + (CPG * weight);
                }
            }
            return totalAmount;
        }
        #endregion
        #region SaveProcessNew
        /// <summary>
        /// Writes the header from this object's inherited properties using the caller's
        /// transaction, which the caller commits or rolls back. The data layer receives 41 input
        /// parameters at indexes 0 to 40 plus the output RetProcessID at index 41. For a new record
        /// (ProcessID 0) the generated key is read back from that output and stored on ProcessID;
        /// an existing ProcessID is left as is.
        /// </summary>
        public void SaveProcessNew(DbTransaction dbTrans)
        {
            try
            {
                int i = 0;
                // Size must match the parameters filled below, 41 inputs plus one output; adding a
                // parameter means enlarging this array, or the last assignment throws
                // IndexOutOfRangeException.
                DbParameter[] ParamList = new DbParameter[42];
                ParamList[i++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, ProcessID);
                ParamList[i++] = GenericDAL.PrepareParameter("RefID", DbType.Int64, RefID);
                ParamList[i++] = GenericDAL.PrepareParameter("ProcessNo", DbType.String, ProcessNo);
                ParamList[i++] = GenericDAL.PrepareParameter("ProcessDate", DbType.DateTime, ProcessDate);
                ParamList[i++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, ProcessTypeID);
                ParamList[i++] = GenericDAL.PrepareParameter("DueDays", DbType.Int64, DueDays);
                ParamList[i++] = GenericDAL.PrepareParameter("RefLotID", DbType.Int64, RefLotID);
                ParamList[i++] = GenericDAL.PrepareParameter("LotNo", DbType.String, LotNo);
                ParamList[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
                ParamList[i++] = GenericDAL.PrepareParameter("AdLess", DbType.Boolean, AdLess);
                ParamList[i++] = GenericDAL.PrepareParameter("Vadharo", DbType.Decimal, Vadharo);
                ParamList[i++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
                ParamList[i++] = GenericDAL.PrepareParameter("Remarks", DbType.String, Remarks);
                ParamList[i++] = GenericDAL.PrepareParameter("IsReturned", DbType.Boolean, IsReturned);
                ParamList[i++] = GenericDAL.PrepareParameter("TotalIssueWt", DbType.Decimal, TotalIssueWt);
                ParamList[i++] = GenericDAL.PrepareParameter("TotalRetWt", DbType.Decimal, TotalRetWt);
                ParamList[i++] = GenericDAL.PrepareParameter("TotalLoss", DbType.Decimal, TotalLoss);
                ParamList[i++] = GenericDAL.PrepareParameter("TotalWtDiff", DbType.Decimal, TotalWtDiff);
                ParamList[i++] = GenericDAL.PrepareParameter("WtDiffPerID", DbType.Int32, WtDiffPerID);
                ParamList[i++] = GenericDAL.PrepareParameter("KasarWt", DbType.Decimal, KasarWt);
                ParamList[i++] = GenericDAL.PrepareParameter("TotalAmount", DbType.Decimal, TotalAmount);
                ParamList[i++] = GenericDAL.PrepareParameter("AmountPer", DbType.Int32, AmountPer);
                ParamList[i++] = GenericDAL.PrepareParameter("TargetGross", DbType.Decimal, TargetGross);
                ParamList[i++] = GenericDAL.PrepareParameter("CopperWeight", DbType.Decimal, CopperWeight);
                ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
                ParamList[i++] = GenericDAL.PrepareParameter("CreatedBy", DbType.Int64, CreatedBy);
                ParamList[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
                ParamList[i++] = GenericDAL.PrepareParameter("Cash", DbType.Decimal, Cash);
                ParamList[i++] = GenericDAL.PrepareParameter("Narration", DbType.String, Narration);
                ParamList[i++] = GenericDAL.PrepareParameter("KasarAccountID", DbType.Int64, KasarAccountID);
                ParamList[i++] = GenericDAL.PrepareParameter("IsProcessFinish", DbType.Boolean, IsProcessFinish);
                ParamList[i++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                ParamList[i++] = GenericDAL.PrepareParameter("TotalNet", DbType.Decimal, TotalNet);
                ParamList[i++] = GenericDAL.PrepareParameter("TotalFine", DbType.Decimal, TotalFine);
                ParamList[i++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                ParamList[i++] = GenericDAL.PrepareParameter("ProcessCost", DbType.Decimal, ProcessCost);
                ParamList[i++] = GenericDAL.PrepareParameter("RejectionPc", DbType.Decimal, RejectionPc);
                ParamList[i++] = GenericDAL.PrepareParameter("RejectionRate", DbType.Decimal, RejectionRate);
                ParamList[i++] = GenericDAL.PrepareParameter("RejectionAmount", DbType.Decimal, RejectionAmount);
                ParamList[i++] = GenericDAL.PrepareParameter("GaynanoRate", DbType.Decimal, GaynanoRate);
                ParamList[i++] = GenericDAL.PrepareParameter("ProcessCostAmount", DbType.Decimal, ProcessCostAmount);
                // No i++ here, so i still points at this output slot (41) and the read-back below
                // uses the same index.
                ParamList[i] = GenericDAL.PrepareParameter("RetProcessID", DbType.Int64, ParameterDirection.Output, 0);

                // Runs inside the caller's transaction; if it throws, nothing is read back and the
                // exception reaches the caller, which in SaveProcess rolls the transaction back.
                objProcess.SaveProcessNew(ParamList, dbTrans);
                if (ProcessID == 0) //when id=0, is inserted into the table
                {
                    // The output is read after the call has run, since an ADO.NET output parameter
                    // is only filled once the command executes.
                    ProcessID = Convert.ToInt64(GenericDAL.GetParameterValue(ParamList[i], "RetProcessID"));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
#endregion

        /// <summary>
        /// Summarises manufacturing cost for an item over a date range and company using the
        /// current objProcess; the start-date parameter is named Fromdate here.
        /// </summary>
        public DataTable GetMfgCostSummary(long ItemID, DateTime FromDate, DateTime ToDate, int CompID)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] pm = new DbParameter[4];
                pm[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                pm[i++] = GenericDAL.PrepareParameter("Fromdate", DbType.DateTime, FromDate);
                pm[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                pm[i] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                dt = objProcess.GetMfgCostSummary(pm);

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dt;
        }

        /// <summary>
        /// Queries a new dsProcessNew object rather than dsCastingProcess, filtering by item,
        /// account, date range and company.
        /// </summary>
        public DataTable GetMfgMetalInProcess(long ItemID, long AccountID, DateTime FromDate, DateTime ToDate, int CompID)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] pm = new DbParameter[5];
                pm[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                pm[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
                pm[i++] = GenericDAL.PrepareParameter("Fromdate", DbType.DateTime, FromDate);
                pm[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                pm[i] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                dt = new dsProcessNew().GetMfgMetalInProcessNew(pm);

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dt;
        }

        /// <summary>
        /// Uses a separate dsCastingProcess without touching the shared field, returning a DataSet
        /// of loss figures filtered by process type, account name text, date range and company.
        /// </summary>
        public DataSet GetProcesswiseLoss(int ProcessTypeID, string AccountName, DateTime FromDate, DateTime ToDate, int CompID)
        {
            DataSet ds = new DataSet();
            try
            {
                int i = 0;
                DbParameter[] pm = new DbParameter[5];
                pm[i++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, ProcessTypeID);
                pm[i++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
                pm[i++] = GenericDAL.PrepareParameter("Fromdate", DbType.DateTime, FromDate);
                pm[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                pm[i] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                ds = new dsCastingProcess().GetProcessNewwiseLoss(pm);


            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }

        /// <summary>
        /// Reads cost details for one process outside any transaction, using the current
        /// objProcess.
        /// </summary>
        public DataTable GetMfgCostDetails(long ProcessID)
        {
            DataTable dt = new DataTable();
            try
            {
                DbParameter[] pm = new DbParameter[1];
                pm[0] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, ProcessID);

                dt = objProcess.GetMfgCostDetails(pm);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Overload that runs the same lookup inside the caller's transaction, leaving commit and
        /// rollback to the caller.
        /// </summary>
        public DataTable GetMfgCostDetails(long ProcessID, DbTransaction dbTrans)
        {
            DataTable dt = new DataTable();
            try
            {
                DbParameter[] pm = new DbParameter[1];
                pm[0] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, ProcessID);

                dt = objProcess.GetMfgCostDetails(pm, dbTrans);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Metal-in-hand report for one company, read from the current objProcess.
        /// </summary>
        public DataTable GetMetalInHandForReport(int CompID)
        {
            DataTable dt = new DataTable();
            try
            {
                DbParameter[] pm = new DbParameter[1];
                pm[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                dt = objProcess.GetMetalInHandForReport(pm);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        #region Get Report
        /// <summary>
        /// Report data filtered by process type, process, karigar, date range and company; six
        /// parameters fill indexes 0 to 5, the last assigned without incrementing i.
        /// </summary>
        public DataSet GetProcessForReport(int ProcessTypeID, long ProcessID, long KarigarID,
            DateTime FromDate, DateTime ToDate, int CompID)
        {
            try
            {
                int i = 0;
                DbParameter[] ParamList = new DbParameter[6];
                ParamList[i++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, ProcessTypeID);
                ParamList[i++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, ProcessID);
                ParamList[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int64, KarigarID);
                ParamList[i++] = GenericDAL.PrepareParameter("Fromdate", DbType.DateTime, FromDate);
                ParamList[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                ParamList[i] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                return objProcess.GetProcessNewForReport(ParamList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same six parameters as GetProcessForReport; only the data-layer method differs, calling
        /// GetProcessNewForReportNew.
        /// </summary>
        public DataSet GetProcessForReportNew(int ProcessTypeID, long ProcessID, long KarigarID,
    DateTime FromDate, DateTime ToDate, int CompID)
        {
            try
            {
                int i = 0;
                DbParameter[] ParamList = new DbParameter[6];
                ParamList[i++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, ProcessTypeID);
                ParamList[i++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, ProcessID);
                ParamList[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int64, KarigarID);
                ParamList[i++] = GenericDAL.PrepareParameter("Fromdate", DbType.DateTime, FromDate);
                ParamList[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                ParamList[i] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                return objProcess.GetProcessNewForReportNew(ParamList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
}
        #endregion

        /// <summary>
        /// Lists return process type names for one status, passed as a single byte parameter; a
        /// fresh dsCastingProcess replaces the shared field first.
        /// </summary>
        public DataTable GetReturnProcessTypeNameList(byte Status)
        {
            int i = 0;
            DbParameter[] ParamList = new DbParameter[1];
            ParamList[i++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            objProcess = new dsCastingProcess();
            return objProcess.GetReturnProcessNewTypeNameList(ParamList);
        }
    }
}
