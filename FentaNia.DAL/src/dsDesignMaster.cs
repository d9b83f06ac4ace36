/*
 * Saves designs and reads them by ID, for reports and as a list, through GenericDAL. The save runs
 * in the caller's transaction, and reads return a DataTable.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
    
namespace FentaNia.DAL
{
    public class dsDesignMaster
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Returns ExecuteNonQuery's result as a long without committing the caller's transaction.
        /// </summary>
        public long SaveDesign(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_DesignMaster", true, param, dbTrans);
        }

        public DataTable GetDesignByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetDesignByID", true, param);
        }

        public DataTable GetDesignListForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetDesignListForReport", true, param);
        }
        /// <summary>
        /// The caller receives the DataTable produced by GenericDAL for USP_GetDesignList.
        /// </summary>
        public DataTable GetDesignList(DbParameter[] param)
        {
            DataTable dt  = new DataTable();
             dt = GenericDAL.ExecuteDataTable("USP_GetDesignList", true, param);
             return dt;
        }
    }
}
