/*
 * Maps reminder save, list, search, lookup and delete calls to stored procedures through a
 * GenericDAL instance held per object, forwarding the caller's parameters unchanged. Saves and
 * deletes run on the caller's transaction, which is never committed here, while reads take no
 * transaction argument.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsEAReminder
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region Methods
        
        //SaveReminder
        public void SaveReminder(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveEAReminder", true, param, dbTrans);
        }

        //GetReminder
        public DataTable GetReminderList(DbParameter[] param)
        {
                return GenericDAL.ExecuteDataTable("USP_GetEAReminderList", true, param);
        }

        // GetReminderListForSearch
        public DataTable GetReminderForSearch(DbParameter[] param)
        {
                return GenericDAL.ExecuteDataTable("USP_GetEAReminderForSearch", true, param);
        }

        // Delete Reminder by ID
        public long DeleteReminderByID(DbParameter[] param, DbTransaction DbTrans)
        {
                // Whatever ExecuteNonQuery returns is passed back to the caller as a long.
                return GenericDAL.ExecuteNonQuery("USP_DeleteEAReminderByRemID", true, param, DbTrans);
        }

        // Delete Reminder by Bill ID
        public long DeleteReminderFromBill(DbParameter[] param, DbTransaction DbTrans)
        {
            // Deletes by bill rather than by reminder, and also passes the ExecuteNonQuery result
            // back unchanged.
            return GenericDAL.ExecuteNonQuery("USP_DeleteEAReminderFromBill", true, param, DbTrans);
        }

        // Get Reminder List By ID
        public DataTable GetReminderByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetEAReminderByID", true, param);
        }
        #endregion
    }
}
