/*
 * Business-layer helper for stock-to-process detail rows. SaveStockToProcessDetails and
 * DeleteStockToProcessDetails pack their parameters and run dsStockToProcessDetail on the
 * transaction the caller passes in, leaving commit and rollback to that caller.
 * GetKarigarRegisterForReport is a standalone query that takes no transaction.
 * StockToProcess.SaveRecord calls the save method once for each detail row, after setting the
 * row's StockToProcessID to the header just saved.
 */
using FentaNiaLib.DAL;
using FentaNia.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class StockToProcessDetail : BOProperties.StockToProcessDetail
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Builds all parameters from obj, not from this instance, so obj.StockToProcessID must
        /// already be the saved header's ID, as SaveRecord ensures. Unlike the header save, RefType
        /// is taken from obj, and no output value is read back.
        /// </summary>
        public void SaveStockToProcessDetails(StockToProcessDetail obj, DbTransaction DbTrans)
        {
            try
            {
                int i = 0;
                // Length 24 matches the 24 parameters set below; a new field needs both a new line
                // and a larger length, or the extra i++ write throws IndexOutOfRangeException.
                DbParameter[] DbParameters = new DbParameter[24];
                DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessID", DbType.Int64, obj.StockToProcessID);
                DbParameters[i++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
                DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessType", DbType.Int32, obj.StockToProcessType);
                DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessDt", DbType.DateTime, obj.StockToProcessDt);
                DbParameters[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                DbParameters[i++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, obj.Gross);
                DbParameters[i++] = GenericDAL.PrepareParameter("BagWt", DbType.Decimal, obj.BagWt);
                DbParameters[i++] = GenericDAL.PrepareParameter("NetWt", DbType.Decimal, obj.NetWt);
                DbParameters[i++] = GenericDAL.PrepareParameter("UnitID", DbType.Int32, obj.UnitID);
                DbParameters[i++] = GenericDAL.PrepareParameter("Pc", DbType.Int64, obj.Pc);
                DbParameters[i++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, obj.Weight);
                DbParameters[i++] = GenericDAL.PrepareParameter("Qty", DbType.Int64, obj.Qty);
                DbParameters[i++] = GenericDAL.PrepareParameter("Labor", DbType.Decimal, obj.Labor);
                DbParameters[i++] = GenericDAL.PrepareParameter("LaborPer", DbType.Int32, obj.LaborPer);
                DbParameters[i++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, obj.Amount);
                DbParameters[i++] = GenericDAL.PrepareParameter("Remarks", DbType.String, obj.Remarks);
                // BagInfo and, further down, MulLabourString are strings handed over as they are;
                // nothing here parses them.
                DbParameters[i++] = GenericDAL.PrepareParameter("BagInfo", DbType.String, obj.BagInfo);
                DbParameters[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, obj.CustID);
                DbParameters[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, obj.RefType);
                DbParameters[i++] = GenericDAL.PrepareParameter("Narration", DbType.String, obj.Narration);
                DbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                // UpdateCustRate is sent as an Int32, not as a Boolean.
                DbParameters[i++] = GenericDAL.PrepareParameter("UpdateCustRate", DbType.Int32, obj.UpdateCustRate);
                DbParameters[i++] = GenericDAL.PrepareParameter("MulLabourString", DbType.String, obj.MulLabourString);
                DbParameters[i++] = GenericDAL.PrepareParameter("StockValue", DbType.Decimal, obj.StockValue);


                dsStockToProcessDetail dsStockToProcessDetail = new dsStockToProcessDetail();
                dsStockToProcessDetail.SaveStockToProcessDetails(DbParameters, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Removes detail rows by header ID inside the caller's transaction; nothing is committed
        /// or rolled back here.
        /// </summary>
        public void DeleteStockToProcessDetails(long StockToProcessID, DbTransaction DbTrans)
        {
            try
            {
                int i = 0;
                DbParameter[] DbParameters = new DbParameter[1];
                DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessID", DbType.Int64, StockToProcessID);
                dsStockToProcessDetail dsStockToProcessDetail = new dsStockToProcessDetail();
                dsStockToProcessDetail.DeleteStockToProcessDetails(DbParameters, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// FromDate and ToDate cannot be null here. StockToProcessNo is the second argument but the
        /// last parameter. The DAL's table is returned directly, and the catch only rethrows.
        /// </summary>
        public DataTable GetKarigarRegisterForReport(string Name, string StockToProcessNo, DateTime FromDate, DateTime ToDate)
        {
            try
            {
                int i = 0;
                DbParameter[] DbParameters = new DbParameter[4];
                DbParameters[i++] = GenericDAL.PrepareParameter("Name", DbType.String, Name);
                DbParameters[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                DbParameters[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessNo", DbType.String, StockToProcessNo);

                dsStockToProcessDetail dsStockToProcessDetail = new dsStockToProcessDetail();
                return(dsStockToProcessDetail.GetKarigarRegisterForReport(DbParameters));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
