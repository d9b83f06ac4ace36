using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data;

namespace FentaNia.DAL
{
    public class dsCommonDetails
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetTotalCashFineByCustID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTotalCashFineByCustID", true, param);
        }

        /// <summary>
        /// This method returns the data table of notification list
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataTable GetNotificationList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetNotificationList", true, param);
        }

        /// <summary>
        /// This method delete the notification
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public int DeleteNotification(DbParameter[] param)
        {
             GenericDAL.ExecuteNonQuery("USP_DeleteNotification", true, param);
             return 1;
        }
    }

}
