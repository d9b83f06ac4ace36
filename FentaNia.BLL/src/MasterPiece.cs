/*
 * Business-layer wrappers turn master-piece lot data into ordered database parameter arrays and
 * pass them to the dsMasterPiece data-access class, which returns DataSet or DataTable results for
 * reads. Saving is two-phase: SaveMasterPiece opens a transaction, SaveData writes the header and
 * captures its generated ProcessID, then every detail row is stamped with that ID and written
 * through MasterPieceDetails in the same transaction. Either everything commits or the transaction
 * is rolled back. Delete also runs in its own transaction. The other methods are single reads that
 * each build a fresh parameter array and a fresh dsMasterPiece.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.BOProperties;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    /// <summary>
    /// Inherits its data properties from the BOProperties.MasterPiece type, so SaveData reads the
    /// header values directly from this instance and writes the generated ID back into it.
    /// </summary>
    public class MasterPiece : BOProperties.MasterPiece
    {
        /// <summary>
        /// Each instance holds its own GenericDAL. It is used to build every parameter and to begin
        /// the transactions in SaveMasterPiece and DeleteMasterPiece.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveData(DbTransaction dbTrans)
        {
            try
            {
                int i = 0;

                // Parameters are filled positionally with a running index i. After the 37 input
                // parameters below, i equals 37, which is the last slot of this 38-element array.
                // Adding or removing an input means resizing the array so the output parameter
                // still fits at myParam[i].
                DbParameter[] myParam = new DbParameter[38];

                myParam[i++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, this.ProcessID);
                myParam[i++] = GenericDAL.PrepareParameter("ProcessNo", DbType.String, this.ProcessNo);
                myParam[i++] = GenericDAL.PrepareParameter("ProcessDate", DbType.DateTime, this.ProcessDate);
                myParam[i++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, this.ProcessTypeID);
                myParam[i++] = GenericDAL.PrepareParameter("DueDays", DbType.Int32, this.DueDays);
                myParam[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, this.AccountID);
                myParam[i++] = GenericDAL.PrepareParameter("IsReturned", DbType.Boolean, this.IsReturned);
                myParam[i++] = GenericDAL.PrepareParameter("Remarks", DbType.String, this.Remarks);
                myParam[i++] = GenericDAL.PrepareParameter("IssRubberWt", DbType.Decimal, this.IssRubberWt);
                myParam[i++] = GenericDAL.PrepareParameter("RetRubberWt", DbType.Decimal, this.RetRubberWt);
                myParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, this.CompID);
                myParam[i++] = GenericDAL.PrepareParameter("CreatedBy", DbType.Int64, this.CreatedBy);
                myParam[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, this.IsActive);
                myParam[i++] = GenericDAL.PrepareParameter("LogNote", DbType.String, this.LogNote);
                myParam[i++] = GenericDAL.PrepareParameter("IssRubberAmt", DbType.Decimal, this.IssRubberAmt);
                myParam[i++] = GenericDAL.PrepareParameter("RetRubberAmt", DbType.Decimal, this.RetRubberAmt);
                myParam[i++] = GenericDAL.PrepareParameter("IssRubberRate", DbType.Decimal, this.IssRubberRate);
                myParam[i++] = GenericDAL.PrepareParameter("RetRubberRate", DbType.Decimal, this.RetRubberRate);
                myParam[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, this.ItemID);
                myParam[i++] = GenericDAL.PrepareParameter("CatID", DbType.Int64, this.CatID);
                myParam[i++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, this.UserFullName);
                myParam[i++] = GenericDAL.PrepareParameter("TotalAmount", DbType.Decimal, this.TotalAmount);
                myParam[i++] = GenericDAL.PrepareParameter("TotalMinWt", DbType.Decimal, this.TotalMinWt);
                myParam[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, this.RefType);
                myParam[i++] = GenericDAL.PrepareParameter("IsProcessFinish", DbType.Boolean, this.IsProcessFinish);
                myParam[i++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, this.OldCustomer);
                myParam[i++] = GenericDAL.PrepareParameter("NewCustomer", DbType.String, this.NewCustomer);
                myParam[i++] = GenericDAL.PrepareParameter("OldTotalNet", DbType.Decimal, this.OldTotalNet);
                myParam[i++] = GenericDAL.PrepareParameter("OldTotalAmount", DbType.Decimal, this.OldTotalAmount);
                myParam[i++] = GenericDAL.PrepareParameter("IssTotalQty", DbType.Decimal, this.IssTotalQty);
                myParam[i++] = GenericDAL.PrepareParameter("RetTotalQty", DbType.Decimal, this.RetTotalQty);
                myParam[i++] = GenericDAL.PrepareParameter("IssTotalDie", DbType.Decimal, this.IssTotalDie);
                myParam[i++] = GenericDAL.PrepareParameter("RetTotalDie", DbType.Decimal, this.RetTotalDie);
                myParam[i++] = GenericDAL.PrepareParameter("QtyDiff", DbType.Decimal, this.QtyDiff);
                myParam[i++] = GenericDAL.PrepareParameter("WtDiff", DbType.Decimal, this.WtDiff);
                myParam[i++] = GenericDAL.PrepareParameter("AmtDiff", DbType.Decimal, this.AmtDiff);
                myParam[i++] = GenericDAL.PrepareParameter("RefLotID", DbType.Int32, this.RefLotID);

                // i is deliberately not incremented here, so myParam[i] still refers to this
                // output parameter when its value is read back after the save.
                myParam[i] = GenericDAL.PrepareParameter("RetProcessID", DbType.Int64, ParameterDirection.Output, 0);

                dsMasterPiece dsMasterPiece = new dsMasterPiece();
                // The write runs inside the caller's transaction, so nothing is committed here;
                // SaveMasterPiece commits or rolls back.
                dsMasterPiece.SaveMasterPiece(myParam, dbTrans);
                // A ProcessID of 0 marks a header not yet stored. Only then is the
                // database-generated RetProcessID copied into this.ProcessID. An existing ID is
                // kept as it is.
                if (this.ProcessID == 0)
                {
                    this.ProcessID = Convert.ToInt64(GenericDAL.GetParameterValue(myParam[i], "RetProcessID"));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the header's ProcessID after committing the header and all detail rows in one
        /// transaction. The header must be saved first, because the details need its ID. With an
        /// empty list, only the header is written. A null list fails inside the loop after SaveData
        /// has run, and that header write is then rolled back. One MasterPieceDetails instance is
        /// reused for every row.
        /// </summary>
        public long SaveMasterPiece(List<BOProperties.MasterPieceDetails> ProcessDetailList)
        {
            DbTransaction masterSaveTransation = null;
            try
            {
                masterSaveTransation = GenericDAL.BeginDBTransaction();
                MasterPieceDetails masterPieceDetails = new MasterPieceDetails();
                SaveData(masterSaveTransation);
                for (int i = 0; i < ProcessDetailList.Count; i++)
                {
                    // Overwrites each row's ProcessID with the header's ID, so a newly created
                    // header's generated ID reaches every detail.
                    ProcessDetailList[i].ProcessID = this.ProcessID;
                    masterPieceDetails.SaveMasterDetails(ProcessDetailList[i], masterSaveTransation);
                }
                masterSaveTransation.Commit();
                return this.ProcessID;
            }
            catch (Exception ex)
            {
                // The transaction is null only if BeginDBTransaction itself failed, so the null
                // check avoids calling Rollback on nothing before rethrowing.
                if (masterSaveTransation != null)
                    masterSaveTransation.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Returns a DataSet that may hold several result tables. IsSameIssueReceipt is forwarded
        /// together with the ProcessID.
        /// </summary>
        public DataSet GetMasterPieceByID(long ProcessID, bool IsSameIssueReceipt)
        {
            try
            {
                int i = 0;

                DbParameter[] myParam = new DbParameter[2];

                myParam[i++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, ProcessID);
                myParam[i++] = GenericDAL.PrepareParameter("IsSameIssueReceipt", DbType.Int64, IsSameIssueReceipt);

                dsMasterPiece dsMasterPiece = new dsMasterPiece();
                return dsMasterPiece.GetMasterPieceByID(myParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Search filters are forwarded unchanged. The nullable FromDate and ToDate are passed
        /// through as they are, and LotNoSearch and KarigarSearch are mapped to the ProcessNo and
        /// AccountName parameters.
        /// </summary>
        public DataTable GetMasterPieceForSearch(string LotNoSearch, string KarigarSearch, int ProcessTypeID, DateTime? FromDate, DateTime? ToDate, int LanguageID, int CompanyID, long UserID)
        {
            int i = 0;

            DbParameter[] myParam = new DbParameter[8];

            myParam[i++] = GenericDAL.PrepareParameter("ProcessNo", DbType.String, LotNoSearch);
            myParam[i++] = GenericDAL.PrepareParameter("AccountName", DbType.String, KarigarSearch);
            myParam[i++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, ProcessTypeID);
            myParam[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            myParam[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            myParam[i++] = GenericDAL.PrepareParameter("LanguageID", DbType.Int32, LanguageID);
            myParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            myParam[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            dsMasterPiece dsMasterPiece = new dsMasterPiece();
            return dsMasterPiece.GetMasterPieceForSearch(myParam);
        }
        /// <summary>
        /// Read-only history lookup for one company and item within a date range. It runs without a
        /// transaction.
        /// </summary>
        public DataTable GetMasterPieceHistory(int CompID,long ItemID, DateTime FromDate,DateTime ToDate)
        {
            int i = 0;
            DbParameter[] myParam = new DbParameter[4];

            myParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            myParam[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            myParam[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            myParam[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            dsMasterPiece dsMasterPiece = new dsMasterPiece();
            return dsMasterPiece.GetMasterPieceHistory(myParam);
        }
        /// <summary>
        /// Runs the delete in its own transaction and commits only if the data-access call returns
        /// normally. LotID is sent under the ProcessID parameter name. The voucher, log and
        /// old-customer values are passed together with the IDs. Any failure rolls back and
        /// rethrows.
        /// </summary>
        public void DeleteMasterPiece(long LotID, long ItemID, string VoucherNo, DateTime VoucherDt, string LogNote, string OldCustomer, decimal OldTotalAmount, string UserFullName, int CompID, int RefType)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                DbParameter[] myParam = new DbParameter[10];

                myParam[0] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, LotID);
                myParam[1] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                myParam[2] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, VoucherNo);
                myParam[3] = GenericDAL.PrepareParameter("VoucherDt", DbType.DateTime, VoucherDt);
                myParam[4] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                myParam[5] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                myParam[6] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                myParam[7] = GenericDAL.PrepareParameter("RefType", DbType.String, RefType);
                myParam[8] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldCustomer);
                myParam[9] = GenericDAL.PrepareParameter("OldTotalAmount", DbType.Decimal, OldTotalAmount);

                dsMasterPiece dpProcess = new dsMasterPiece();
                dpProcess.DeleteMasterPiece(myParam, dbTrans);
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
        /// Builds the four report filters and returns whatever DataSet the report query yields.
        /// </summary>
        public DataSet GetMasterPieceForReport(long ItemID, long CustID, int CompID, long ProcessID)
        {
            int i = 0;
            DbParameter[] myParam = new DbParameter[4];
            myParam[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            myParam[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            myParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            myParam[i++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, ProcessID);

            dsMasterPiece dsMasterPiece = new dsMasterPiece();
            return dsMasterPiece.GetMasterPieceForReport(myParam);
        }
        /// <summary>
        /// Collects items for a receipt process filtered by company, process type, customer,
        /// category, status and parent company. It forwards to dsMasterPiece.GetItemsForProcess.
        /// </summary>
        public DataTable GetItemsForReceiptProcess(int CompID, int PorcessTypeID, long CustID, long CatID, bool Status,int ParentCompID)
        {
            int i = 0;
            DbParameter[] myParam = new DbParameter[6];
            myParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            myParam[i++] = GenericDAL.PrepareParameter("PorcessTypeID", DbType.Int32, PorcessTypeID);
            myParam[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            myParam[i++] = GenericDAL.PrepareParameter("CatID", DbType.Int64, CatID);
            myParam[i++] = GenericDAL.PrepareParameter("Status", DbType.Boolean, Status);
            myParam[i++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);

            dsMasterPiece dsMasterPiece = new dsMasterPiece();
            return dsMasterPiece.GetItemsForProcess(myParam);
        }

        /// <summary>
        /// Single-parameter lookup of the rates for one item.
        /// </summary>
        public DataTable GetRatesForProcess(long ItemID)
        {
            int i = 0;
            DbParameter[] myParam = new DbParameter[1];
            myParam[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
          
            dsMasterPiece dsMasterPiece = new dsMasterPiece();
            return dsMasterPiece.GetRatesForProcess(myParam);
        }
    }
}
