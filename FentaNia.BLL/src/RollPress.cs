/*
 * Business-layer wrapper for roll-press lots, following the same pattern as the advance-melting
 * class. Each method builds a DbParameter array from its arguments or the inherited lot properties
 * and passes it to a new dsRollPress call. Reads return the DataSet or DataTable as produced.
 * SaveRecord writes the lot header first to get its ID from the RetLotID output. It copies that ID
 * into every RollPressDetail, saves them in the same transaction and commits, rolling everything
 * back on failure. Both the header save and the delete tag their calls with RefType.ForgoingIssue.
 */
using System;
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System.Data.Common;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FentaNia.BLL
{
    /// <summary>
    /// Lot fields are inherited from the BOProperties RollPress class. SaveRollPress reads them
    /// through base and writes the returned ID into base.LotID.
    /// </summary>
    public class RollPress: FentaNia.BOProperties.RollPress
    {
       GenericDAL GenericDAL = new GenericDAL();


       /// <summary>
       /// Only the lot ID is sent. Unlike the advance-melting lookup, there is no RoundOffBase
       /// parameter.
       /// </summary>
       public DataSet GetRollPressByID(long LotID)
       {
           int i = 0;

           DbParameter[] param = new DbParameter[1];
           param[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);

           dsRollPress ds = new dsRollPress();

           return ds.GetRollPressByID(param);
       }

       /// <summary>
       /// Fetches the stock of one item by touch, with the item ID as the only parameter.
       /// </summary>
       public DataSet GetItemStockTouchWise(long ItemID)
       {
           int i = 0;

           DbParameter[] param = new DbParameter[1];
           param[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

           dsRollPress ds = new dsRollPress();

           return ds.GetItemStockTouchWise(param);
       }

       /// <summary>
       /// Report query taking the lot ID, the IsMg flag and RoundOffBase, in that order.
       /// </summary>
       public DataSet GetRollPressForReport(long LotID, bool IsMg, decimal RoundOffBase)
       {
           int i = 0;

           DbParameter[] param = new DbParameter[3];
           param[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
           param[i++] = GenericDAL.PrepareParameter("IsMg", DbType.Boolean, IsMg);
           param[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

           dsRollPress ds = new dsRollPress();

           return ds.GetRollPressForReport(param);
       }

       /// <summary>
       /// The nullable FromDate and ToDate are passed on as given, null included.
       /// </summary>
       public DataTable GetRollPressForSearch(string LotNo, string AccName,decimal RoundOffBase, DateTime? FromDate, DateTime? ToDate, int CompanyID)
       {
           int i = 0;

           DbParameter[] param = new DbParameter[6];
           param[i++] = GenericDAL.PrepareParameter("LotNo", DbType.String, LotNo);
           param[i++] = GenericDAL.PrepareParameter("AccName", DbType.String, AccName);
           param[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
           param[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
           param[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
           param[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

           dsRollPress ds = new dsRollPress();

           return ds.GetRollPressForSearch(param);
       }
       public DataTable GetLotNoList(long AccountID, int CompID)
       {
           int i = 0;

           // The array order is CompanyID then AccountID, the reverse of the arguments.
           DbParameter[] param = new DbParameter[2];
           param[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompID);
           param[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);

           dsRollPress ds = new dsRollPress();

           return ds.GetLotNoList(param);
       }
       /// <summary>
       /// Returns the saved lot ID. For example, two details give one header save, two detail saves
       /// and one commit. An exception anywhere, including a null list after the header is written,
       /// rolls all of it back and is rethrown. An empty list saves only the header.
       /// </summary>
       public Int64 SaveRecord(List<RollPressDetail> RollPressDetailList, long FineItemID, decimal RoundOffBase)
       {            
            DbTransaction DbTrans = null;
            
            try
            {
                // One helper instance saves every row, and each list element is passed to it in
                // turn.
                RollPressDetail RollPressDetail = new RollPressDetail();

                // A failure inside BeginDBTransaction leaves DbTrans null, so no rollback is
                // attempted.
                DbTrans = GenericDAL.BeginDBTransaction();

                // Must come before the loop, because it sets base.LotID from the returned output,
                // which each detail then takes.
                SaveRollPress(DbTrans);

                for (int i = 0; i < RollPressDetailList.Count; i++)
                {
                    // Changes the caller's objects, so after the call they carry the new lot ID.
                    RollPressDetailList[i].LotID = base.LotID;                    
                    RollPressDetail.SaveRollPressDetail(RollPressDetailList[i], DbTrans);
                }

                DbTrans.Commit();

                return base.LotID;
            }
            catch (Exception ex)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }
       
       /// <summary>
       /// Writes the header inside the caller's transaction, with no commit here. Compared with the
       /// advance-melting header, it sends no ghat, lab or required-touch fields, but adds return
       /// quantity, return fine and LotComplete.
       /// </summary>
       public void SaveRollPress(DbTransaction DbTrans)
       {
           try
           {

               int i = 0;

               // 24 slots: 23 inputs, with the RetLotID output last. The count must match the
               // calls below, or the indexing overflows or leaves a null entry.
               DbParameter[] param = new DbParameter[24];
               param[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, base.LotID);
               param[i++] = GenericDAL.PrepareParameter("LotNo", DbType.String, base.LotNo);
               param[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, base.CustID);
               param[i++] = GenericDAL.PrepareParameter("LotDt", DbType.DateTime, base.LotDt);
               param[i++] = GenericDAL.PrepareParameter("TotalIssueWeight", DbType.Decimal, base.TotalIssueWeight);
               param[i++] = GenericDAL.PrepareParameter("AvgIssueTouch", DbType.Decimal, base.AvgIssueTouch);
               param[i++] = GenericDAL.PrepareParameter("IsReceived", DbType.Boolean, base.IsReceived);
               param[i++] = GenericDAL.PrepareParameter("ReceivedDate", DbType.DateTime, base.ReceivedDate);
               param[i++] = GenericDAL.PrepareParameter("TotalReturnWeight", DbType.Decimal, base.TotalReturnWeight);
               param[i++] = GenericDAL.PrepareParameter("TotalReturnQty", DbType.Decimal, base.TotalReturnQty);
               param[i++] = GenericDAL.PrepareParameter("TotalReturnFine", DbType.Decimal, base.TotalReturnFine);
               param[i++] = GenericDAL.PrepareParameter("TotalLabour", DbType.Decimal, base.TotalLabour);
               param[i++] = GenericDAL.PrepareParameter("TotalLabourPer", DbType.Int32, base.TotalLabourPer);
               param[i++] = GenericDAL.PrepareParameter("Scrap", DbType.Decimal, base.Scrap);
               param[i++] = GenericDAL.PrepareParameter("Kharabo", DbType.Decimal, base.Kharabo);
               param[i++] = GenericDAL.PrepareParameter("WtDiff", DbType.Decimal, base.WtDiff);
               param[i++] = GenericDAL.PrepareParameter("FineDiff", DbType.Decimal, base.FineDiff);
               param[i++] = GenericDAL.PrepareParameter("FineDiffPer", DbType.Int32, base.FineDiffPer);
               param[i++] = GenericDAL.PrepareParameter("LotComplete", DbType.Boolean, base.LotComplete);
               // The RefType sent here is ForgoingIssue, the same value DeleteRollPress sends.
               param[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, (int)RefType.ForgoingIssue);
               param[i++] = GenericDAL.PrepareParameter("Remarks", DbType.String, base.Remarks);
               param[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, base.IsActive);
               param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, base.CompID);
               // i is not incremented, so it stays at 23 and addresses this output slot when the
               // value is read back.
               param[i] = GenericDAL.PrepareParameter("RetLotID", DbType.Int64, ParameterDirection.Output, 0);

               dsRollPress ds = new dsRollPress();
               ds.SaveRollPress(param, DbTrans);

               // This ID is what SaveRecord copies onto each detail and returns.
               base.LotID = Convert.ToInt64(GenericDAL.GetParameterValue(param[i], "RetLotID"));
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Deletes one lot in its own transaction, sending LotID and RefType.ForgoingIssue. The
       /// commit follows the single call, and any exception rolls back before being rethrown.
       /// </summary>
       public void DeleteRollPress(long LotID,long FineItemID, decimal RoundOffBase)
       {
           DbTransaction DbTrans = null;

           try
           {
               DbTrans = GenericDAL.BeginDBTransaction();


               int i = 0;

               DbParameter[] param = new DbParameter[2];
               param[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
               param[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, (int)RefType.ForgoingIssue);

               dsRollPress ds = new dsRollPress();
               ds.DeleteRollPressByID(param, DbTrans);

               DbTrans.Commit();

           }
           catch (Exception ex)
           {
               if (DbTrans != null)
                   DbTrans.Rollback();
               throw ex;
           }

       }
       
    }
}
