using System;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data;

namespace FentaNia.DAL
{
    public class dsPurchaseAngadia
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// This method returns data table of the angadia list
        /// </summary>
        /// <param name="param">parameters of stored procedure</param>
        /// <returns></returns>
        public DataTable GetAngadiaList(DbParameter[] param)
        {
            DataTable dataAngadia = new DataTable();
            dataAngadia = GenericDAL.ExecuteDataTable("USP_GetCustomerListByAccGroupID", true, param);
            return dataAngadia;
        }

        /// <summary>
        /// This method returns data table of the angadia purchase details
        /// </summary>
        /// <param name="param">parameters of stored procedure</param>
        /// <returns></returns>
        public DataTable GetAngadiaPurchaseDetails(DbParameter[] param)
        {
            DataTable dataAngadiaDetails = new DataTable();
            dataAngadiaDetails = GenericDAL.ExecuteDataTable("USP_GetAngadiaPurchaseDetails", true, param);
            return dataAngadiaDetails;
        }

        /// <summary>
        /// This method updates the angadia received status
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        /// <returns></returns>
        public long UpdateAngdiaReceivedStatus(DbTransaction DbTrans, DbParameter[] param)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_AngdiaStatus", true, param, DbTrans);
            return 1;
        }

        /// <summary>
        /// This method deletes the record 
        /// </summary>
        /// <param name="param">parameters of stored procedure</param>
        /// <param name="dbTrans">DbTransaction Object to perform Transaction</param>
        /// <returns></returns>
        public void DeletePurchaseAngadia(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeletePurchaseAngadia", true, param, dbTrans);
        }
    }
}
