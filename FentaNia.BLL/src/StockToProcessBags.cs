/*
 * Saves and deletes bag rows of a stock-to-process record through dsStockToProcessBags. Both
 * methods work on a transaction the caller passes in, so the rows commit or roll back with the
 * rest of the caller's work. StockToProcess.SaveRecord calls the save method once per row after
 * setting that row's StockToProcessID.
 */
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class StockToProcessBags : BOProperties.StockToProcessBags
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Reads only obj's fields, never this instance's, so one helper can save any number of
        /// rows; obj.StockToProcessID must already hold the header ID.
        /// </summary>
        public void SaveStockToProcessBags(BLL.StockToProcessBags obj, DbTransaction DbTrans)
        {
            try
            {
                int i = 0;
                DbParameter[] DbParameters = new DbParameter[4];
                DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessID", DbType.Int64, obj.StockToProcessID);
                DbParameters[i++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
                DbParameters[i++] = GenericDAL.PrepareParameter("Bags", DbType.Int32, obj.Bags);
                DbParameters[i++] = GenericDAL.PrepareParameter("WtPerBag", DbType.Decimal, obj.WtPerBag);



                dsStockToProcessBags dsStockToProcessBags = new dsStockToProcessBags();
                dsStockToProcessBags.SaveStockToProcessBags(DbParameters, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by header ID within the given transaction; it neither begins nor commits one.
        /// </summary>
        public void DeleteStockToProcessBags(long StockToProcessID, DbTransaction DbTrans)
        {
            try
            {
                int i = 0;
                DbParameter[] DbParameters = new DbParameter[1];
                DbParameters[i++] = GenericDAL.PrepareParameter("StockToProcessID", DbType.Int64, StockToProcessID);
                dsStockToProcessBags dsStockToProcessBags = new dsStockToProcessBags();
                dsStockToProcessBags.DeleteStockToProcessBags(DbParameters, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
