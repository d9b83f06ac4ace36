/*
 * Business-layer wrapper around the advance-melting data access class. Each method packs its
 * arguments, or the inherited lot properties, into a DbParameter array and passes it to a fresh
 * dsAdvMelting call. Reads return the DataSet or DataTable unchanged. SaveRecord opens one
 * transaction and writes the lot header first, so the returned lot ID is known. It then copies
 * that ID onto each detail row, saves the details in the same transaction and commits, and any
 * failure rolls the whole lot back. Deleting opens its own transaction around a single call.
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
    /// Lot fields such as LotID, LotNo, weights and touches come from the inherited BOProperties
    /// class. SaveAdvMelting reads them through base and writes the new ID back into base.LotID.
    /// </summary>
    public class AdvMelting : FentaNia.BOProperties.AdvMelting
    {
       /// <summary>
       /// Used to build parameters, start transactions and read output values. The dsAdvMelting
       /// objects that run the commands are created fresh in each method.
       /// </summary>
       GenericDAL GenericDAL = new GenericDAL();


       /// <summary>
       /// Returns the lot with the given ID, sending RoundOffBase along with it. The catch only
       /// rethrows the exception it caught.
       /// </summary>
       public DataSet GetAdvMeltingByID(long LotID,decimal RoundOffBase)
       {
           try
           {
               int i = 0;

               // The array length must equal the number of PrepareParameter calls. Because i is
               // post-incremented after each slot, an extra call overflows the array and a missing
               // one leaves a null entry.
               DbParameter[] param = new DbParameter[2];
               param[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
               param[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
           
               dsAdvMelting ds = new dsAdvMelting();

               return ds.GetAdvMeltingByID(param);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Fetches the stock of one item by touch, with the item ID as the only parameter.
       /// </summary>
       public DataSet GetItemStockTouchWise(long ItemID)
       {
           int i = 0;

           DbParameter[] param = new DbParameter[1];
           param[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

           dsAdvMelting ds = new dsAdvMelting();

           return ds.GetItemStockTouchWise(param);
       }

       /// <summary>
       /// Report query taking the lot ID, the IsMg flag and RoundOffBase, in that order.
       /// </summary>
       public DataSet GetAdvMeltingForReport(long LotID, bool IsMg, decimal RoundOffBase)
       {
           int i = 0;

           DbParameter[] param = new DbParameter[3];
           param[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
           param[i++] = GenericDAL.PrepareParameter("IsMg", DbType.Boolean, IsMg);
           param[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

           dsAdvMelting ds = new dsAdvMelting();

           return ds.GetAdvMeltingForReport(param);
       }

       /// <summary>
       /// Search over lots. FromDate and ToDate are nullable and are passed on as given, null
       /// included, so an open bound reaches PrepareParameter as null.
       /// </summary>
       public DataTable GetAdvMeltingForSearch(string LotNo, string AccName, decimal RoundOffBase, DateTime? FromDate, DateTime? ToDate, int CompanyID)
       {
           int i = 0;

           DbParameter[] param = new DbParameter[6];
           param[i++] = GenericDAL.PrepareParameter("LotNo", DbType.String, LotNo);
           param[i++] = GenericDAL.PrepareParameter("AccName", DbType.String, AccName);
           param[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
           param[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
           param[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
           param[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

           dsAdvMelting ds = new dsAdvMelting();

           return ds.GetAdvMeltingForSearch(param);
       }
       public DataTable GetLotNoList(long AccountID, int CompID)
       {
           int i = 0;

           DbParameter[] param = new DbParameter[2];
           // The array puts CompanyID before AccountID, the reverse of the method's argument
           // order.
           param[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompID);
           param[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);

           dsAdvMelting ds = new dsAdvMelting();

           return ds.GetLotNoList(param);
       }
       /// <summary>
       /// Saves the lot and all its details as one unit and returns the lot ID. For example, a lot
       /// with three details runs SaveAdvMelting once, then SaveAdvMeltingDetail three times, then
       /// one commit. If the second detail throws, the header and the first detail are rolled back
       /// and the exception is rethrown. An empty list saves only the header.
       /// </summary>
       public Int64 SaveRecord(List<AdvMeltingDetail> AdvMeltingDetailList, long FineItemID, decimal RoundOffBase)
       {            
            DbTransaction DbTrans = null;
            
            try
            {
                // One helper instance saves every detail. SaveAdvMeltingDetail reads the row
                // passed to it, not this instance's own properties.
                AdvMeltingDetail AdvMeltingDetail = new AdvMeltingDetail();
                ItemStock ItemStock = new ItemStock();
                AccountTrans AccountTrans = new AccountTrans();
                MetalBook MetalBook = new MetalBook();
                Profit Profit = new Profit();
                CashBook CashBook = new CashBook();
                Remainder Remainder = new Remainder();

                // If BeginDBTransaction itself throws, DbTrans stays null and the catch skips the
                // rollback.
                DbTrans = GenericDAL.BeginDBTransaction();

                // Must run before the loop, because it replaces base.LotID with the ID returned by
                // the save, and the loop copies that ID into each detail.
                SaveAdvMelting(DbTrans);

                for (int i = 0; i < AdvMeltingDetailList.Count; i++)
                {
                    // Overwrites LotID on the caller's own detail objects, so afterwards the list
                    // carries the saved lot's ID.
                    AdvMeltingDetailList[i].LotID = base.LotID;                    
                    AdvMeltingDetail.SaveAdvMeltingDetail(AdvMeltingDetailList[i], DbTrans);
                }

                DbTrans.Commit();

                // This is the value SaveAdvMelting read back from the RetLotID output.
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
       /// Writes the header from the inherited properties inside the caller's transaction, without
       /// committing or rolling back. RefType is always sent as AdvanceMelting, whatever the object
       /// holds.
       /// </summary>
       public void SaveAdvMelting(DbTransaction DbTrans)
       {
           try
           {

               int i = 0;

               // 33 slots: 32 input values, with the RetLotID output in the last one.
               DbParameter[] param = new DbParameter[33];
               param[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, base.LotID);
               param[i++] = GenericDAL.PrepareParameter("LotNo", DbType.String, base.LotNo);
               param[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, base.CustID);
               param[i++] = GenericDAL.PrepareParameter("LotDt", DbType.DateTime, base.LotDt);
               param[i++] = GenericDAL.PrepareParameter("ReqTouch", DbType.Decimal, base.ReqTouch);
               param[i++] = GenericDAL.PrepareParameter("ReqFine", DbType.Decimal, base.ReqFine);
               param[i++] = GenericDAL.PrepareParameter("TargetGross", DbType.Decimal, base.TargetGross);
               param[i++] = GenericDAL.PrepareParameter("TotalIssueWeight", DbType.Decimal, base.TotalIssueWeight);
               param[i++] = GenericDAL.PrepareParameter("AvgIssueTouch", DbType.Decimal, base.AvgIssueTouch);
               param[i++] = GenericDAL.PrepareParameter("TotalIssueFine", DbType.Decimal, base.TotalIssueFine);
               param[i++] = GenericDAL.PrepareParameter("CopperIssueWeight", DbType.Decimal, base.CopperIssueWeight);
               param[i++] = GenericDAL.PrepareParameter("TotalReturnWeight", DbType.Decimal, base.TotalReturnWeight);
               param[i++] = GenericDAL.PrepareParameter("IsReceived", DbType.Boolean, base.IsReceived);
               param[i++] = GenericDAL.PrepareParameter("ReceivedDate", DbType.DateTime, base.ReceivedDate);
               param[i++] = GenericDAL.PrepareParameter("GhatPerKg", DbType.Decimal, base.GhatPerKg);
               param[i++] = GenericDAL.PrepareParameter("GhatPer", DbType.Int32, base.GhatPer);
               param[i++] = GenericDAL.PrepareParameter("Ghat", DbType.Decimal, base.Ghat);
               param[i++] = GenericDAL.PrepareParameter("Scrap", DbType.Decimal, base.Scrap);
               param[i++] = GenericDAL.PrepareParameter("Kharabo", DbType.Decimal, base.Kharabo);
               param[i++] = GenericDAL.PrepareParameter("LabIssue", DbType.Decimal, base.LabIssue);
               param[i++] = GenericDAL.PrepareParameter("LabTouch", DbType.Decimal, base.LabTouch);
               param[i++] = GenericDAL.PrepareParameter("LabourRate", DbType.Decimal, base.LabourRate);
               param[i++] = GenericDAL.PrepareParameter("LaloureRatePer", DbType.Int32, base.LaloureRatePer);
               param[i++] = GenericDAL.PrepareParameter("WtDiff", DbType.Decimal, base.WtDiff);
               param[i++] = GenericDAL.PrepareParameter("FineDiff", DbType.Decimal, base.FineDiff);
               param[i++] = GenericDAL.PrepareParameter("FineDiffPer", DbType.Int32, base.FineDiffPer);
               param[i++] = GenericDAL.PrepareParameter("TotalLabour", DbType.Decimal, base.TotalLabour);
               param[i++] = GenericDAL.PrepareParameter("TotalLabourPer", DbType.Int32, base.TotalLabourPer);
               param[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, (int)RefType.AdvanceMelting);
               param[i++] = GenericDAL.PrepareParameter("Remarks", DbType.String, base.Remarks);
               param[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, base.IsActive);
               param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, base.CompID);
               // There is no increment here, so i stays at 32 and still points at this output slot
               // when it is read back after the call.
               param[i] = GenericDAL.PrepareParameter("RetLotID", DbType.Int64, ParameterDirection.Output, 0);

               dsAdvMelting ds = new dsAdvMelting();
               ds.SaveAdvMelting(param, DbTrans);

               // Replacing base.LotID here is what lets SaveRecord hand the saved lot's ID to its
               // details and return it.
               base.LotID = Convert.ToInt64(GenericDAL.GetParameterValue(param[i], "RetLotID"));
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Deletes one lot by ID inside its own transaction, sending the same RefType value that
       /// SaveAdvMelting writes.
       /// </summary>
       public void DeleteAdvMelting(long LotID,long FineItemID, decimal RoundOffBase)
       {
           DbTransaction DbTrans = null;

           try
           {
               DbTrans = GenericDAL.BeginDBTransaction();

               int i = 0;

               DbParameter[] param = new DbParameter[2];
               param[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
               param[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, (int)RefType.AdvanceMelting);

               dsAdvMelting ds = new dsAdvMelting();
               ds.DeleteAdvMeltingByID(param, DbTrans);

               // Commits after the single call. On failure the catch rolls back before rethrowing.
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
