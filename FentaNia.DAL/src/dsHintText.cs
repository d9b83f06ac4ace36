/*
 * Reads and saves hint text records through stored procedures on a per-instance GenericDAL. The
 * three reads each return one DataTable and use no transaction. SaveHintText runs under the
 * caller's DbTransaction and returns ExecuteNonQuery's result as an Int64.
 */
using System;
using FentaNiaLib.DAL;
using System.Data;
using FentaNiaLib;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsHintText
    {
        GenericDAL GenericDAL = new GenericDAL();
        public DataTable GetHintTextList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetHintTextList", true, param);
            return dt;
        }
        public DataTable GetHintTextForSearch(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetHintTextForSearch", true, param);
            return dt;
        }
        public DataTable GetHintTextByID(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetHintTextByID", true, param);
            return dt;
        }
        /// <summary>
        /// Passes the ExecuteNonQuery result back to the caller instead of dropping it, unlike the
        /// GST save methods.
        /// </summary>
        public Int64 SaveHintText(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveHintText", true, param, DbTrans);
        }
    }
}
