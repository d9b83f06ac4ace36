/*
 * Reads and saves locations through GenericDAL. The list, search and by-ID reads each return the
 * DataTable that GenericDAL produces. The save enlists in the caller's DbTransaction and returns
 * ExecuteNonQuery's result as a long.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsLocation
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetLocationList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetLocationList", true, param);
            return dt;
        }
        public DataTable GetLocationForSearch(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetLocationForSearch",true, param);
            return dt;
        }
        public DataTable GetLocationByID(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetLocationByID", true, param);
            return dt;
        }
        /// <summary>
        /// The caller's transaction is passed through unchanged, so the caller decides whether the
        /// saved location is committed.
        /// </summary>
        public long SaveLocation(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveLocation", true, param, DbTrans);
        }
    }
}
