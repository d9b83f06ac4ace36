/*
 * Wraps the job work procedures: saving job work headers, their detail rows, metal detail rows and
 * JW less items, reading job work lists and detail sets, deleting details and headers, and
 * fetching widget, profit, measurement unit and sale/purchase type data. Each call goes through
 * the class's own GenericDAL. Writes take the caller's DbTransaction, so a header and its detail
 * rows can be saved or deleted in one transaction, but the order of those calls is left to the
 * caller. The three Save methods return ExecuteNonQuery's value, while deletes and SaveJWLessItem
 * drop it.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsJobWorkReceipt
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetJobWork(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetJobWork", true, param));
        }

        public DataSet GetMeasurementUnit()
        {
            // Uses the parameterless overload and returns a DataSet of measurement units.
            return (GenericDAL.ExecuteDataSet("USP_GetMeasurementUnit", true));
        }

        /// <summary>
        /// Save Job Work Master
        /// </summary>
        /// <param name="param">DbParameter[]</param>
        /// <returns>long</returns>
        public long SaveJobWork(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveJobWork", true, param, DbTrans);
        }

        /// <summary>
        /// Save Job Work Detail
        /// </summary>
        /// <param name="param">DbParameter[]</param>
        /// <returns>long</returns>
        public long SaveJobWorkDetail(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveJobWorkDetail", true, param, DbTrans);
        }

        /// <summary>
        /// Save Job Work Metal Detail
        /// </summary>
        /// <param name="param">DbParameter[]</param>
        /// <returns>long</returns>
        public long SaveJobWorkMetalDetail(DbParameter[] param, DbTransaction DbTrans)
        {
            // The procedure is named for metal receipt detail rather than job work metal detail.
            // Search the database for USP_IU_SaveMetalReceiptDetail.
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveMetalReceiptDetail ", true, param, DbTrans);
        }

        public DataSet GetJobWorkDetailByID(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataSet("USP_GetJobWorkDetailByID", true, param));
        }


        public void DeleteJobWorkDetails(DbParameter[] param, DbTransaction dbTrans)
        {
            // Detail deletion and header deletion are separate calls. Both use the caller's
            // transaction, so they can be committed together.
            GenericDAL.ExecuteNonQuery("USP_DeleteJobWorkDetail", true, param, dbTrans);
        }

        public void DeleteJobWork(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteJobWork", true, param, dbTrans);
        }

        public DataTable GetJobWorkDetailForWidgets(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetJobWorkDetailForWidgets", true, param));
        }

        public DataTable GetJobWorkDetailForProfit(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetJobWorkDetailForProfit", true, param));
        }


        /// <summary>
        /// Get Sales Purchase Type List
        /// </summary>
        /// <param name="param">DbParameter[]</param>
        /// <returns>DataTable</returns>
        public DataTable GetSalePurchaseType(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            // This procedure name is written in square brackets, unlike every other name in this
            // class.
            dt = GenericDAL.ExecuteDataTable("[USP_GetSalePurchaseType]", true, param);

            return dt;
        }

        public DataTable GetJWNOByCustID(DbParameter[] param)
        {
            // Returns the JW numbers for the customer given in param as a DataTable.
            return GenericDAL.ExecuteDataTable("USP_GetJWNOByCustID", true, param);
        }


        public void SaveJWLessItem(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveJWLessItem", true, param, dbTrans);
        }


    }
}
