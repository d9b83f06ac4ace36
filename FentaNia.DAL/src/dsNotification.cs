/*
 * Reads the users who should receive a notification and saves notification records through two
 * stored procedures on a private GenericDAL.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsNotification
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetUsersForSendNotification(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetUsersForSendNotification", true, param);
        }

        public void SaveNotification(DbParameter[] param)
        {
            // The write goes through ExecuteDataSet, and the returned set is discarded.
            GenericDAL.ExecuteDataSet("USP_IU_SaveNotification", true, param);
        }
    }
}
