/*
 * Stores and looks up diamond master rows. The save and the delete of detail rows run in the
 * caller's transaction, while the list, single-row and search lookups return a DataTable.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsDiamMaster
    {
        GenericDAL GenericDAL = new GenericDAL();

        public long SaveDiam(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveDiam", true, param, DbTrans);
        }

        /// <summary>
        /// Calls USP_GetDiamondList, not a procedure named after the method.
        /// </summary>
        public DataTable GetDiamList(DbParameter[] param)   
        {
            DataTable dt = new DataTable();
            dt= GenericDAL.ExecuteDataTable("USP_GetDiamondList", true, param);
            return dt;
        }

        public DataTable GetDiamondByID(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt=GenericDAL.ExecuteDataTable("USP_GetDiamondByID", true, param);
            return dt;
        }

        public DataTable GetDiamForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetDiamForSearch", true, param);
        }
        /// <summary>
        /// Returns the ExecuteNonQuery result as a long for the caller to inspect.
        /// </summary>
        public long DeleteDiamsFromDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteDiamsFromDetails", true, param, DbTrans);

        }
    }
}
