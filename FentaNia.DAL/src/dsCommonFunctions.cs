/*
 * Wraps shared lookup and bookkeeping stored procedures behind the GenericDAL instance that each
 * object holds. Each method passes the caller's parameter array unchanged to one named procedure
 * and returns its table, data set or scalar. No transaction is involved, so every call stands
 * alone. Only the duplicate check adds logic of its own, turning a row count into a bool.
 */
using System.Collections.Generic;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data;

namespace FentaNia.DAL
{
    public class dsCommonFunctions
    {
        GenericDAL GenericDAL = new GenericDAL();

        public bool CheckForDuplicateValue(DbParameter[] param)
        {
            DataSet returnValue = new DataSet();
            returnValue = GenericDAL.ExecuteDataSet("USP_CheckDuplicateValue", true, param);

            // A value counts as a duplicate when the first returned table has one or more rows: 0
            // rows gives false, 2 rows gives true. The procedure must return at least one table,
            // or indexing Tables[0] throws.
            if (returnValue.Tables[0].Rows.Count > 0)
                return true;
            else
                return false;

        }

        public void DoneNotDoneRecord(DbParameter[] param)
        {
            GenericDAL.ExecuteNonQuery("USP_DoneNotDoneRecord", true, param);
        }

        /// <summary>
        /// This method returns the max code from the database
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public object getMaxCodeFromDB(DbParameter[] param)
        {
            return GenericDAL.ExecuteScalar("USP_GetMaxCode", true, param);
        }

       
        public object GetMaxAccountCode(DbParameter[] param)
        {
            return GenericDAL.ExecuteScalar("USP_GetMaxAccountCode", true, param);
        }

        public object SelectMaxCode(DbParameter[] param)
        {
            // This and the two methods above each return a single value as a plain object, so the
            // caller must cast or convert it to the expected code type.
            return GenericDAL.ExecuteScalar("USP_SelectMaxCode", true, param);
        }

        public DataTable GetAlloyName(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_Get_AlloyName", true, param);
        }

        /// <summary>
        /// This method returns the List of the Number based reports
        /// </summary>
        /// <returns></returns>
        public DataTable GetReportList()
        {
            return GenericDAL.ExecuteDataTable("USP_GetReportsList", true);
        }

        /// <summary>
        /// This method returns the List of the modules for features
        /// </summary>
        /// <returns></returns>
        public DataTable GetModuleList()
        {
            return GenericDAL.ExecuteDataTable("USP_GetModuleList", true);
        }

        public DataSet GetIDList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetIDListForAPI", true, param);
        }

        public object SaveInvoiceAPILog(DbParameter[] param)
        {
            // The result of ExecuteNonQuery is boxed into object before it is returned, so callers
            // must unbox or convert it to read it as a number.
            return GenericDAL.ExecuteNonQuery("USP_SaveInvoiceAPILog", true, param);
        }
    }
}
