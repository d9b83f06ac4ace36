using System;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsPurchase
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// This method save the purchase 
        /// </summary>
        /// <param name="param"></param>
        /// <param name="dbTrans"></param>
        /// <returns></returns>
        public int SavePurchase(DbParameter[] param, DbTransaction dbTrans)
        {
             return GenericDAL.ExecuteNonQuery("USP_IU_SavePurchase", true, param, dbTrans);
        }

        /// <summary>
        /// This method save the purchase trans
        /// </summary>
        /// <param name="param"></param>
        /// <param name="dbTrans"></param>
        /// <returns></returns>
        public long SavePurchaseTrans(DbParameter[] param, DbTransaction dbTrans)
        {
            long primaryKey = 0;
            GenericDAL.ExecuteScalar("USP_IU_SavePurchaseTrans", true, param, dbTrans);
            return primaryKey;

        }

        /// <summary>
        /// This method save the purchase less item
        /// </summary>
        /// <param name="param"></param>
        /// <param name="dbTrans"></param>
        /// <returns></returns>
        public void SavePurchaseLessItem(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SavePurchaseLessItem", true, param, dbTrans);
        }
        /// <summary>
        /// This method save the purchase metal paid
        /// </summary>
        /// <param name="param"></param>
        /// <param name="dbTrans"></param>
        /// <returns></returns>
        public void SavePurchaseMetalPaid(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SavePurchaseMetalPaid", true, param, dbTrans);
        }

        /// <summary>
        /// This method save the purchase angadia
        /// </summary>
        /// <param name="param"></param>
        /// <param name="dbTrans"></param>
        /// <returns></returns>
        public void SavePurchaseAngadia(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SavePurchaseAngadiya", true, param, dbTrans);
        }

       

        /// <summary>
        /// This method returns data table of the vendor or supplier or buyer
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataTable GetCustomerListByAccGroupID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCustomerListByAccGroupID", true, param);
        }

        /// <summary>
        /// This method returns the data set 
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataSet GetPurchaseByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPurchaseByID", true, param);
        }

        /// <summary>
        /// This method returns the data table 
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataTable GetPurchaseNoByCustID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPurchaseNoByCustID", true, param);
        }
        
        /// <summary>
        /// This method returns the data table 
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataTable GetPurchase(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPurchase", true, param);
        }

        /// <summary>
        /// This method deletes the record 
        /// </summary>
        /// <param name="param">parameters of stored procedure</param>
        /// <param name="dbTrans">DbTransaction Object to perform Transaction</param>
        /// <returns></returns>
        public void DeletePurchaseTrans(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeletePurchaseTrans", true, param, dbTrans);
        }

        public void DeletePurchaseMetalReceive(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeletePurchaseMetalReceive", true, param, dbTrans);
        }

        /// <summary>
        /// This method deletes the record 
        /// </summary>
        /// <param name="param">parameters of stored procedure</param>
        /// <param name="dbTrans">DbTransaction Object to perform Transaction</param>
        /// <returns></returns>
        public void DeletePurchaseRecord(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeletePurchaseRecord", true, param, dbTrans);
        }

        /// <summary>
        /// This method returns the data table 
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataTable GetPurchaseBillDetailForWidgets(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPurchaseBillDetailForWidgets", true, param);
        }

        public DataTable GetVoucherNo(DbParameter[] param)
        {
            DataTable dataVoucherno = new DataTable();
            dataVoucherno = GenericDAL.ExecuteDataTable("USP_GetVoucherNo", true, param);
            return dataVoucherno;
        }

        public DataTable GetItemsByVoucherNo(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemsByVoucherNo", true, param);
        }

        /// <summary>
        /// This method returns the data set 
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataSet GetPurchaseForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPurchaseForReport", true, param);
        }
    }
}
