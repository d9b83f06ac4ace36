/*
 * Reads and writes dia fitting records. The save and delete run inside a transaction the caller
 * owns, and the readers return tables or DataSets for search, editing and reports.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsDiaFitting
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Passes back the GenericDAL.ExecuteNonQuery result as a long.
        /// </summary>
        public long SaveDiaFitting(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveDiaFitting", true, param, DbTrans);
        }
        public DataTable GetDiaFittingForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetDiaFittingSearch", true, param);
        }
        /// <summary>
        /// Deletes within the caller's transaction; dsDiaFittingDetails and
        /// dsDiaFittingStringDetails delete their rows the same way, so all three can share one
        /// transaction.
        /// </summary>
        public void DeleteDiaFittingByID(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteDiaFittingByID", true, param, DbTrans);
        }
        /// <summary>
        /// Calls USP_GetDiaFittingWithDetailByID, whose name differs from the method's; the result
        /// is a DataSet, not a single table.
        /// </summary>
        public DataSet GetDiaFittingByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetDiaFittingWithDetailByID", true, param);
        }

        public DataTable GetDiaFittingList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetDiaFittingList", true, param);
        }
        public System.Data.DataSet GetDistinctListForCast(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetDistinctListForCast", true, param);
        }
        public System.Data.DataSet GetDiaFittingReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetDiaFittingReport", true, param);
        }
        public System.Data.DataSet GetDiaFittingMonthlySummaryReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetDiaFittingMonthlySummaryReport", true, param);
        }
    }
}
