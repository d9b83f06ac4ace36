using System;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;
using FentaNiaLib.DAL;


namespace FentaNia.DAL
{
    public class dsPriceList
    {

        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// This method returns data table of the packaging price list
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataTable GetPriceList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPriceList", true, param);
        }

        /// <summary>
        /// This method returns data set of the packaging price list by account and item id
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataSet GetPriceListDetailsByAccountAndItemID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPriceListDetailsByAccountAndItemID", true, param);
        }

        public DataSet GetAccountSumByDateAndAccountID(DbParameter[] param)
        {
            DataSet dsItemStock = new DataSet();
            dsItemStock = GenericDAL.ExecuteDataSet("USP_GetAccountSumByDateAndAccountID", true, param);
            return dsItemStock;
        }

        public DataSet USP_GetPurchaseDetailsByAccountAndItemID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_USP_GetPurchaseDetailsByAccountAndItemID", true, param);
        }

        public DataSet GetPriceListDetailsByItemIDForPacking(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPriceListDetailsByItemIDForPacking", true, param);
        }

        /// <summary>
        /// This method gets the data table of the price list for search
        /// </summary>
        /// <param name="param">parameters of stored procedure</param>
        /// <returns></returns>
        public DataTable GetPriceListForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPriceListForSearch", true, param);
        }

        /// <summary>
        /// This method returns data set of the packaging price list by parameters
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataSet GetPriceListDetailsByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPriceListDetailsByID", true, param);
        }

        /// <summary>
        /// This method returns data set of the packaging price list by parameters for report
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataSet GetPriceListDetailsByIDForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPriceListReport", true, param);
        }

        /// <summary>
        /// This method deletes the record 
        /// </summary>
        /// <param name="param">parameters of stored procedure</param>
        /// <param name="dbTrans">DbTransaction Object to perform Transaction</param>
        /// <returns></returns>
        public void DeletePriceList(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeletePriceList", true, param, dbTrans);
        }

        /// <summary>
        /// This method save the packaging price list
        /// </summary>
        /// <param name="param"></param>
        /// <param name="dbTrans"></param>
        /// <returns></returns>
        public void SavePriceList(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_PriceList", true, param, dbTrans);
        }

        public DataSet GetPriceListDetailsForCopyFor(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPriceListDetailsForCopyFor", true, param);
        }
    }
}
