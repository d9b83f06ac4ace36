/*
 * Saves terminology entries and reads one by ID, a search list or the full list, each through its
 * own stored procedure.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsTerminology
    {
        GenericDAL GenericDAL = new GenericDAL();
        
        /// <summary>
        /// Returns GenericDAL.ExecuteNonQuery's result as Int64 and leaves the caller's transaction
        /// open.
        /// </summary>
        public Int64 SaveTerminology(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_Terminology", true, param, dbTrans);
        }

        /// <summary>
        /// Reads by ID into a DataTable, unlike most ByID methods in these classes, which return a
        /// DataSet.
        /// </summary>
        public DataTable GetTerminologyByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTerminologyByID", true, param);
        }

        public DataTable GetTerminologyForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTerminologyForSearch", true, param);
        }

        public DataTable GetTerminologyList(DbParameter[] param)
        {
            DataTable dtDetail = new DataTable();
            dtDetail = GenericDAL.ExecuteDataTable("USP_GetTerminologyList", true, param);

            return dtDetail;
        }
    }
}
