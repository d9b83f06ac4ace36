/*
 * Handles a pairing and checking record: a header saved from this instance's own properties, plus
 * a list of detail rows saved through PairingAndCheckingDetail. SaveRecord opens one transaction
 * and saves the header first, so the data layer returns the lot ID through an output parameter. It
 * then stamps that ID onto every detail and commits only after all rows are written.
 * DeletePairingAndChecking also owns its transaction, whereas SavePairingAndChecking joins one
 * passed in. The other methods are reads that return dsPairingAndChecking results as they are.
 */
using FentaNia.BOProperties;
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class PairingAndChecking : BOProperties.PairingAndChecking
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Returns a DataSet, so the result may hold more than one table. RoundOffBase is passed
        /// through for the data layer to use.
        /// </summary>
        public DataSet GetPairingAndCheckingByID(long LotID,decimal RoundOffBase)
        {
            int p = 0;
            DbParameter[] parms = new DbParameter[2];
            parms[p++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
            parms[p++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            dsPairingAndChecking ds = new dsPairingAndChecking();
            return ds.GetPairingAndCheckingByID(parms);
        }

        /// <summary>
        /// Reads stock data for one item outside any transaction, and only ItemID is sent.
        /// </summary>
        public DataSet GetItemStockTouchWise(long ItemID)
        {
            int p = 0;
            DbParameter[] parms = new DbParameter[1];
            parms[p++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            dsPairingAndChecking ds = new dsPairingAndChecking();
            return ds.GetItemStockTouchWise(parms);
        }

        /// <summary>
        /// Same lot lookup as GetPairingAndCheckingByID plus the IsMg flag, which is passed through
        /// untouched.
        /// </summary>
        public DataSet GetPairingAndCheckingForReport(long LotID, bool IsMg, decimal RoundOffBase)
        {
            int p = 0;
            DbParameter[] parms = new DbParameter[3];
            parms[p++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
            parms[p++] = GenericDAL.PrepareParameter("IsMg", DbType.Boolean, IsMg);
            parms[p++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            dsPairingAndChecking ds = new dsPairingAndChecking();
            return ds.GetPairingAndCheckingForReport(parms);
        }

        /// <summary>
        /// FromDate and ToDate are nullable and are handed to PrepareParameter as they are. The
        /// seven filters go out in the order listed here.
        /// </summary>
        public DataTable GetPairingAndCheckingForSearch(String LotNo, String AccName,decimal RoundOffBase,DateTime? FromDate, DateTime? ToDate, Int32 RefType, Int32 CompanyID)
        {
            int p = 0;
            DbParameter[] parms = new DbParameter[7];
            parms[p++] = GenericDAL.PrepareParameter("LotNo", DbType.String, LotNo);
            parms[p++] = GenericDAL.PrepareParameter("AccName", DbType.String, AccName);
            parms[p++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            parms[p++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            parms[p++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            parms[p++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
            parms[p++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            dsPairingAndChecking ds = new dsPairingAndChecking();
            return ds.GetPairingAndCheckingForSearch(parms);
        }

        public DataTable GetLotNoList(long AccountID, int CompID)
        {
            int p = 0;
            DbParameter[] parms = new DbParameter[2];
            // CompanyID is placed first, the reverse of the argument order, and CompID is sent
            // under the name CompanyID.
            parms[p++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompID);
            parms[p++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            dsPairingAndChecking ds = new dsPairingAndChecking();
            return ds.GetLotNoList(parms);
        }

        /// <summary>
        /// Saves header and details in one transaction. Example: with three details, the header
        /// save sets this.LotID to, say, 42. Each of the three rows then gets LotID 42 and is saved
        /// in the same transaction, and only then is the transaction committed and 42 returned.
        /// With an empty list, only the header is written.
        /// </summary>
        public Int64 SaveRecord(System.Collections.Generic.List<PairingAndCheckingDetail> PairingAndCheckingDetailList, long FineItemID,decimal RoundOffBase)
        {
            DbTransaction DbTrans = null;
            try
            {
                PairingAndCheckingDetail PCD = new PairingAndCheckingDetail();
                DbTrans = GenericDAL.BeginDBTransaction();

                // This must run before the loop, because it replaces this.LotID with the ID from
                // RetLotID, which every detail copies.
                SavePairingAndChecking(DbTrans);

                for (int j = 0; j < PairingAndCheckingDetailList.Count; j++)
                {
                    // The caller's objects are changed in place, so after the call each item in
                    // the list carries the saved lot ID.
                    PairingAndCheckingDetailList[j].LotID = this.LotID;
                    // One helper instance serves all rows because SavePairingAndCheckingDetail
                    // reads everything from its argument, not from itself.
                    PCD.SavePairingAndCheckingDetail(PairingAndCheckingDetailList[j], DbTrans);
                }
                
                DbTrans.Commit();
                return this.LotID;
            }
            catch (Exception ex)
            {
                // BeginDBTransaction may throw before DbTrans is set, hence the null check. After
                // rollback the exception is rethrown to the caller.
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }

        }

        /// <summary>
        /// Writes the header from this instance's own properties within the given transaction and
        /// does not commit. The current LotID is sent as input and then overwritten with the value
        /// returned in RetLotID.
        /// </summary>
        public void SavePairingAndChecking(DbTransaction DbTrans)
        {
            try
            {
                int p = 0;
                DbParameter[] parms = new DbParameter[30];
                parms[p++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
                parms[p++] = GenericDAL.PrepareParameter("LotNo", DbType.String, this.LotNo);
                parms[p++] = GenericDAL.PrepareParameter("PCTypeID", DbType.Int32, this.PCTypeID);
                parms[p++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, this.Date);
                parms[p++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, this.CustID);
                parms[p++] = GenericDAL.PrepareParameter("TotalIssueQty", DbType.Decimal, this.TotalIssueQty);
                parms[p++] = GenericDAL.PrepareParameter("TotalIssueGross", DbType.Decimal, this.TotalIssueGross);
                parms[p++] = GenericDAL.PrepareParameter("TotalIssueBagWt", DbType.Decimal, this.TotalIssueBagWt);
                parms[p++] = GenericDAL.PrepareParameter("TotalIssueNetWt", DbType.Decimal, this.TotalIssueNetWt);
                parms[p++] = GenericDAL.PrepareParameter("TotalIssueFine", DbType.Decimal, this.TotalIssueFine);
                parms[p++] = GenericDAL.PrepareParameter("AvgIssueTouch", DbType.Decimal, this.AvgIssueTouch);
                parms[p++] = GenericDAL.PrepareParameter("TotalReturnQty", DbType.Decimal, this.TotalReturnQty);
                parms[p++] = GenericDAL.PrepareParameter("TotalReturnRetWt", DbType.Decimal, this.TotalReturnRetWt);
                parms[p++] = GenericDAL.PrepareParameter("TotalReturnBagWt", DbType.Decimal, this.TotalReturnBagWt);
                parms[p++] = GenericDAL.PrepareParameter("TotalReturnNetWt", DbType.Decimal, this.TotalReturnNetWt);
                parms[p++] = GenericDAL.PrepareParameter("TotalReturnFine", DbType.Decimal, this.TotalReturnFine);
                parms[p++] = GenericDAL.PrepareParameter("AvgReturnTouch", DbType.Decimal, this.AvgReturnTouch);
                parms[p++] = GenericDAL.PrepareParameter("Ghat", DbType.Decimal, this.Ghat);
                parms[p++] = GenericDAL.PrepareParameter("Labour", DbType.Decimal, this.Labour);
                parms[p++] = GenericDAL.PrepareParameter("LabourPerID", DbType.Int32, this.LabourPerID);
                parms[p++] = GenericDAL.PrepareParameter("WtDiff", DbType.Decimal, this.WtDiff);
                parms[p++] = GenericDAL.PrepareParameter("FineDiff", DbType.Decimal, this.FineDiff);
                parms[p++] = GenericDAL.PrepareParameter("FineDiffPer", DbType.Int32, this.FineDiffPer);
                parms[p++] = GenericDAL.PrepareParameter("TotalLabor", DbType.Decimal, this.TotalLabor);
                parms[p++] = GenericDAL.PrepareParameter("TotalLabourPer", DbType.Int32, this.TotalLabourPer);
                parms[p++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, this.IsActive);
                parms[p++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, this.CompID);
                parms[p++] = GenericDAL.PrepareParameter("IsReceived", DbType.Boolean, this.IsReceived);
                parms[p++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, this.RefType);
                // Twenty-nine inputs have advanced p to 29, the last of the 30 slots. Without p++
                // here, p still indexes this output when it is read below.
                parms[p] = GenericDAL.PrepareParameter("RetLotID", DbType.Int64, ParameterDirection.Output, 0);

                dsPairingAndChecking ds = new dsPairingAndChecking();
                ds.SavePairingAndChecking(parms,DbTrans);
                // Only a data layer call that returns normally reaches this line, so this.LotID
                // changes only after a completed save.
                this.LotID = Convert.ToInt64(GenericDAL.GetParameterValue(parms[p], "RetLotID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens and commits its own transaction, so this delete cannot be combined with other
        /// writes into one unit. The delete is keyed by LotID and RefType.
        /// </summary>
        public void DeletePairingAndChecking(Int64 LotID, Int64 FineItemID,Int32 RefType,decimal RoundOffBase)
        {
            DbTransaction DbTrans = null;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();
                // Delete Pairing And Checking information.
                int p = 0;
                DbParameter[] parms = new DbParameter[2];
                parms[p++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
                parms[p++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
                dsPairingAndChecking ds = new dsPairingAndChecking();
                ds.DeletePairingAndCheckingByID(parms,DbTrans);

                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                // Rollback undoes the delete on any failure, and the exception then goes back to
                // the caller.
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }
    }
}
