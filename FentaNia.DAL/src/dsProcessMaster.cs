/*
 * Wraps process-master procedures for saving a process, listing processes, looking up processes by
 * karigar and karigars by process, searching, and next-process names. One GenericDAL instance
 * serves every call. SaveProcessDetail is the only write and runs inside the caller's transaction.
 * The reads take no transaction, so they do not see that write until the caller commits.
 */
using System.Data.Common;
using System.Data;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsProcessMaster
    {
        /// <summary>
        /// Each dsProcessMaster creates its own GenericDAL. All nine methods use it.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Returns ExecuteNonQuery's result as an int with no conversion. The caller commits or
        /// rolls back dbTrans.
        /// </summary>
        public int SaveProcessDetail(DbParameter[] param, DbTransaction dbtrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveProcessMaster", true, param, dbtrans);
        }
        public DataTable GetProcessList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessList", true, param);
        }
        public DataTable GetProcessListForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessListForReport", true, param);
        }
        /// <summary>
        /// Returns a DataSet, where the list variant on the next method returns only a DataTable.
        /// </summary>
        public DataSet GetProcessByKarigarID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessByKarigarID", true, param);
        }
        public DataTable GetProcessListByKarigarID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessListByKarigarID", true, param);
        }
        public DataSet GetKarigarListByProcessID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetKarigarListByProcessID", true, param);
        }

        public DataTable GetProcessMasterForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessMasterForSearch", true, param);
        }

        /// <summary>
        /// The parameter array must carry whatever the procedure uses to choose the following
        /// process. This method supplies nothing itself.
        /// </summary>
        public DataTable GetProcessNameForNextProcess(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessNameForNextProcess", true, param);
        }
        public DataSet GetProcessMasterByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessMasterByID", true, param);
        }
        
    }
}
