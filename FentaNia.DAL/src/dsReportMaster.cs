/*
 * Manages report formats. SaveFormat writes under the caller's DbTransaction and returns the
 * ExecuteNonQuery result as a long. The reads fetch a format by ID, search results, name lists and
 * format lists as DataTables.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsReportMaster
    {
        GenericDAL GenericDAL = new GenericDAL();
        public long SaveFormat(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_ReportFormat", true, param, dbTrans);
        }
        public DataTable GetReportByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetFormatByID", true, param);
        }
        public DataTable GetFormatForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetFormatForSearch", true, param);
        }
        /// <summary>
        /// Unlike the other writes in these classes, this delete takes no DbTransaction. It cannot
        /// be joined to a caller's transaction, so it runs on its own and is not rolled back with
        /// other work.
        /// </summary>
        public void DeleteReportFormat(DbParameter[] param)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteReportFormat", true, param);
        }
        public DataTable GetReportFormatNameList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetReportFormatNameList", true, param);
        }
        public DataTable GetReportFormatNameByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetReportFormatNameByID", true, param);
        }
        public DataTable GetReportFormatList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetReportFormatList", true, param);
        }
    }
}
