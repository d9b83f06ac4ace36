/*
 * Wraps the Nachak lot records for the business layer. Each read method packs its arguments into a
 * DbParameter array through GenericDAL, hands it to a new dsNachak and returns the DataSet or
 * DataTable that comes back. SaveRecord opens one transaction and saves the header row from this
 * object's inherited properties via SaveNachak. It then stamps the LotID the database reports onto
 * each NachakDetail and saves those rows in the same transaction. DeleteNachak runs its delete in
 * a transaction of its own. A failure rolls back the open transaction and is rethrown.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

namespace FentaNia.BLL
{
    public class Nachak : FentaNia.BOProperties.Nachak
    {
        /// <summary>
        /// Helper used by every method of this instance to build parameters, begin transactions and
        /// read output parameter values.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        public DataSet GetNachakByID(long LotID,Decimal RoundOffBase)
        {
            int intCount = 0;
            // The array length equals the number of parameters added below, and intCount++ fills
            // slots 0 and 1 in order; adding a parameter without enlarging the array throws
            // IndexOutOfRangeException.
            DbParameter[] dbParam = new DbParameter[2];

            dbParam[intCount++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
            dbParam[intCount++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            FentaNia.DAL.dsNachak objNachak = new DAL.dsNachak();
            DataSet dsNachak = objNachak.GetNachakByID(dbParam);

            return dsNachak;
        }
        public DataSet GetItemStockTouchWise(long ItemID)
        {
            int intCount = 0;
            DbParameter[] dbParam = new DbParameter[1];

            dbParam[intCount++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
           
            FentaNia.DAL.dsNachak objNachak = new DAL.dsNachak();
            DataSet dsNachak = objNachak.GetItemStockTouchWise(dbParam);

            return dsNachak;
        }

        public DataSet GetNachakForReport(long LotID, bool IsMg,Decimal RoundOffBase)
        {
            int intCount = 0;
            DbParameter[] dbParam = new DbParameter[3];

            dbParam[intCount++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
            dbParam[intCount++] = GenericDAL.PrepareParameter("IsMg", DbType.Boolean, IsMg);
            dbParam[intCount++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            FentaNia.DAL.dsNachak objNachak = new DAL.dsNachak();
            DataSet dsNachak = objNachak.GetNachakForReport(dbParam);

            return dsNachak;
        }

        /// <summary>
        /// FromDate and ToDate are nullable and go to PrepareParameter as they are, null included;
        /// seven filters fill the seven slots.
        /// </summary>
        public DataTable GetNachakForSearch(string LotNo, string AccName, decimal RoundOffBase, DateTime? FromDate, DateTime? ToDate, int RefType, int CompanyID)
        {
            int intCount = 0;
            DbParameter[] dbParam = new DbParameter[7];

            dbParam[intCount++] = GenericDAL.PrepareParameter("LotNo", DbType.String, LotNo);
            dbParam[intCount++] = GenericDAL.PrepareParameter("AccName", DbType.String, AccName);
            dbParam[intCount++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            dbParam[intCount++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dbParam[intCount++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dbParam[intCount++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
            dbParam[intCount++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            FentaNia.DAL.dsNachak objNachak = new DAL.dsNachak();
            DataTable Table = objNachak.GetNachakForSearch(dbParam);

            return Table;
        }
        public DataTable GetLotNoList(long AccountID,int CompID)
        {
            int intCount = 0;
            DbParameter[] dbParam = new DbParameter[2];

            // CompanyID is placed before AccountID, the reverse of the argument order, and CompID
            // is sent under the name CompanyID.
            dbParam[intCount++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompID);
            dbParam[intCount++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            
            FentaNia.DAL.dsNachak objNachak = new DAL.dsNachak();
            DataTable Table = objNachak.GetLotNoList(dbParam);
            
            return Table;
        }
        /// <summary>
        /// Saves the header and its details as one unit and returns the LotID the database
        /// assigned. SaveNachak must run first because it overwrites this.LotID with the RetLotID
        /// output, and the loop needs that id. With an empty list only the header row is saved and
        /// committed.
        /// </summary>
        public long SaveRecord(List<FentaNia.BLL.NachakDetail> NachakDetailList,long FineItemID, decimal RoundOffBase)
        {
            DbTransaction trans = null;

            try
            {
                // One NachakDetail instance saves every row, because SaveNachakDetail reads its
                // values from the obj argument, not from itself.
                FentaNia.BLL.NachakDetail objNachakDetail = new NachakDetail();
                FentaNia.BLL.NachakBags objNachakBags = new NachakBags();

                trans = GenericDAL.BeginDBTransaction();
                SaveNachak(trans);

                for (int j = 0; j < NachakDetailList.Count; j++)
                {
                    // With three details, indices 0, 1 and 2 each receive the same new LotID
                    // before being written in the shared transaction.
                    NachakDetailList[j].LotID = this.LotID;
                    objNachakDetail.SaveNachakDetail(NachakDetailList[j], trans);
                }


                // This line is reached only after every detail is written; a failure on, say, the
                // second detail skips it and goes to the rollback.
                trans.Commit();
                return LotID;
            }
            catch (Exception ex)
            {
                // trans is null when BeginDBTransaction itself failed, leaving nothing to roll
                // back; otherwise the header and any details already written are undone.
                if (trans != null)
                    trans.Rollback();
                throw ex;
            }

        }
        /// <summary>
        /// Writes the header from this object's properties inside the caller's transaction and does
        /// not commit; on return LotID holds the value the database reported.
        /// </summary>
        public void SaveNachak(DbTransaction DbTrans)
        {
            try
            {
                int intCount = 0;
                // Inputs occupy slots 0 to 30 and the RetLotID output takes slot 31, filling all
                // 32.
                DbParameter[] dbParam = new DbParameter[32];

                dbParam[intCount++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("LotNo", DbType.String, LotNo);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                dbParam[intCount++] = GenericDAL.PrepareParameter("NCTypeID", DbType.Int32, NCTypeID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("IsReceived", DbType.Boolean, IsReceived);
                
                dbParam[intCount++] = GenericDAL.PrepareParameter("TotalIssueQty", DbType.Decimal, TotalIssueQty);
                dbParam[intCount++] = GenericDAL.PrepareParameter("TotalIssueWeight", DbType.Decimal, TotalIssueWeight);
                dbParam[intCount++] = GenericDAL.PrepareParameter("TotalIssueBagWt", DbType.Decimal, TotalIssueBagWt);
                dbParam[intCount++] = GenericDAL.PrepareParameter("TotalIssueNetWt", DbType.Decimal, TotalIssueNetWt);
                dbParam[intCount++] = GenericDAL.PrepareParameter("TotalIssueFine", DbType.Decimal, TotalIssueFine);
                dbParam[intCount++] = GenericDAL.PrepareParameter("AvgIssueTouch", DbType.Decimal, AvgIssueTouch);
                dbParam[intCount++] = GenericDAL.PrepareParameter("TotalReturnQty", DbType.Decimal, TotalReturnQty);
                dbParam[intCount++] = GenericDAL.PrepareParameter("TotalReturnRetWt", DbType.Decimal, TotalReturnRetWt);
                dbParam[intCount++] = GenericDAL.PrepareParameter("TotalReturnRejection", DbType.Decimal, TotalReturnRejection);
                dbParam[intCount++] = GenericDAL.PrepareParameter("TotalReturnScrap", DbType.Decimal, TotalReturnScrap);
                dbParam[intCount++] = GenericDAL.PrepareParameter("TotalReturnFine", DbType.Decimal, TotalReturnFine);
                dbParam[intCount++] = GenericDAL.PrepareParameter("TotalReturnBagWt", DbType.Decimal, TotalReturnBagWt);
                dbParam[intCount++] = GenericDAL.PrepareParameter("TotalReturnNetWt", DbType.Decimal, TotalReturnNetWt);
                dbParam[intCount++] = GenericDAL.PrepareParameter("AvgReturnTouch", DbType.Decimal, AvgReturnTouch);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Ghat", DbType.Decimal, Ghat);
                dbParam[intCount++] = GenericDAL.PrepareParameter("WtDiff", DbType.Decimal, WtDiff);
                dbParam[intCount++] = GenericDAL.PrepareParameter("FineDiff", DbType.Decimal, FineDiff);
                dbParam[intCount++] = GenericDAL.PrepareParameter("FineDiffPer", DbType.Int32, FineDiffPer);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Labour", DbType.Decimal, Labour);
                dbParam[intCount++] = GenericDAL.PrepareParameter("LabourPerID", DbType.Int32, LabourPerID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("TotalLabor", DbType.Decimal, TotalLabor);
                dbParam[intCount++] = GenericDAL.PrepareParameter("TotalLaborPerID", DbType.Int32, TotalLaborPerID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, IsActive);
                dbParam[intCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
                // intCount is not incremented here, so it still points at slot 31 and the same
                // index reads this output after the call.
                dbParam[intCount] = GenericDAL.PrepareParameter("RetLotID", DbType.Int64, ParameterDirection.Output,0);
                

                FentaNia.DAL.dsNachak objNachak = new DAL.dsNachak();
                objNachak.SaveNachak(dbParam, DbTrans);

                // Replaces the LotID that was sent in with the returned value, which SaveRecord
                // then copies into each detail.
                LotID = Convert.ToInt64(GenericDAL.GetParameterValue(dbParam[intCount], "RetLotID"));
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Deletes the lot identified by LotID and RefType inside a transaction this method opens
        /// and commits itself.
        /// </summary>
        public void DeleteNachak(long LotID,long FineItemID, int RefType,decimal RoundOffBase)
        {
            DbTransaction objDbTrans = null;

            try
            {
                objDbTrans = GenericDAL.BeginDBTransaction();
                int intCount = 0;
                DbParameter[] dbParam = new DbParameter[2];
                dbParam[intCount++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
                                
                FentaNia.DAL.dsNachak objNachak = new DAL.dsNachak();
                objNachak.DeleteNachakByID(dbParam, objDbTrans);
                
                // Commits only after DeleteNachakByID returns without error; any exception instead
                // reaches the rollback below.
                objDbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (objDbTrans != null)
                    objDbTrans.Rollback();
                throw ex;
            }
        }
    }
}
