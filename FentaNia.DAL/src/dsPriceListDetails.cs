using System;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsPriceListDetails
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// This method save the packaging price list detail
        /// </summary>
        /// <param name="param"></param>
        /// <param name="dbTrans"></param>
        /// <returns></returns>
        public void SavePriceListDetails(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_PriceListDetails", true, param, dbTrans);
        }

        /// <summary>
        /// This method deletes the record 
        /// </summary>
        /// <param name="param">parameters of stored procedure</param>
        /// <param name="dbTrans">DbTransaction Object to perform Transaction</param>
        /// <returns></returns>
        public void DeletePriceListDetails(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeletePriceListDetails", true, param, dbTrans);
        }

        public void DeletePriceListDetailsByItemID(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeletePriceListDetailsByItemID", true, param, dbTrans);
        }

        public DataTable GetPriceListDetailsByItemID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPriceListDetailsByItemID", true, param);
        }
        /// <summary>
        /// This method returns data table of the packaging price list by account and item id
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataTable GetPriceListDetailsByAccountAndItemID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPriceListDetailsByAccountAndItemID", true, param);
        }
    }
}
