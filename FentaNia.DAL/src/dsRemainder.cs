/*
 * Saves, reads and deletes Remainder records by handing parameter arrays to named routines through
 * one GenericDAL. Saves and deletes take the caller's DbTransaction, so they can share it with
 * other writes. The two deletes return the ExecuteNonQuery result as a long, while SaveRemainder
 * discards it. Reads run without a transaction.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsRemainder
    {
        private GenericDAL GenericDAL = new GenericDAL();

        public void SaveRemainder(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveRemainder", true, param, dbTrans);
        }
        
        public DataTable GetRemainderList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRemainderList", true, param);
        }

        public DataTable GetRemainderForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRemainderForSearch", true, param);
        }

        public long DeleteRemainderByID(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteRemainderByRemID", true, param, DbTrans);
        }

        /// <summary>
        /// Separate from DeleteRemainderByID: it runs its own routine, so which rows are removed is
        /// set by USP_DeleteReminderFromBill and param.
        /// </summary>
        public long DeleteReminderFromBill(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteReminderFromBill", true, param, DbTrans);
        }

        public DataTable GetRemainderByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRemainderByID", true, param);
        }

        /// <summary>
        /// Runs USP_GetReminderForDateWiseReminder; the method name is shorter than the routine's.
        /// </summary>
        public DataTable GetReminderDateWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetReminderForDateWiseReminder", true, param);
        }

        public DataTable GetReminderReportByAccountID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetReminderReportByAccountID", true, param);
        }
    }
}
