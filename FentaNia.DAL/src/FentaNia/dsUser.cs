/*
 * Wraps the user-side stored procedures for login, pending-user checks, notifications, rights,
 * sales names, MAC addresses and widget visibility as one-line calls on a GenericDAL instance.
 * Each method passes the caller's DbParameter array through unchanged, so parameter names and
 * order must match the procedure. Reads come back as a DataTable for a single result or a DataSet
 * for several. Writes either return ExecuteNonQuery's result or nothing.
 */
using System.Data.Common;
using System.Data;
using FentaNiaLib.DAL;
using FentaNia.DAL;


namespace FentaNia
{
    public class dsUser
    {
        /// <summary>
        /// Each dsUser object creates its own GenericDAL. The field has the same name as its type,
        /// so every GenericDAL.Execute call below goes through this instance.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable CheckIsPendingUserforAdd(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("Usp_CheckIsPendingUserforAdd", true, param);
        }
        public DataSet UserLogin(System.Data.Common.DbParameter[] param)
        {
            DataSet ds = GenericDAL.ExecuteDataSet("USP_UserLogin", true, param);
            return ds;
        }

        /// <summary>
        /// Runs the write through ExecuteDataSet and drops the returned set, so the caller gets no
        /// result back.
        /// </summary>
        public void Notification(System.Data.Common.DbParameter[] param)
        {
            GenericDAL.ExecuteDataSet("USP_IU_Notification", true, param);
        }

        public DataTable GetCreditDebitByLang(System.Data.Common.DbParameter[] param)
        {
            DataTable dt = GenericDAL.ExecuteDataTable("USP_GetCreditDebitByLang", true, param);
            return dt;
        }

        public DataTable GetCustomerIdsByUserId(System.Data.Common.DbParameter[] param)
        {
            DataTable dt = GenericDAL.ExecuteDataTable("GetCustomerIdsByUserId", true, param);
            return dt;
        }

        /// <summary>
        /// A DataSet keeps every result table the procedure returns together in one object.
        /// </summary>
        public DataSet GetUserRightsForAllModules(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetUserRightsForAllModules", true, param);
        }


        public DataSet GetSalesManName(System.Data.Common.DbParameter[] param)
        {

            DataSet ds = GenericDAL.ExecuteDataSet("USP_GetSalesManName", true, param);
            return ds;

        }

        public DataTable GetUserListByUserID(System.Data.Common.DbParameter[] param)
        {
            DataTable dt = GenericDAL.ExecuteDataTable("USP_GetUserListByUserID", true, param);
            return dt;
        }

        /// <summary>
        /// ExecuteNonQuery's result is widened to long. No transaction is passed, so this write is
        /// not tied to any other call.
        /// </summary>
        public long SaveMacAddress(DbParameter[] param)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveMacAddress",true,param);
        }

        public DataTable GetMacAddress(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMacAddress", true, param);
        }

        public DataTable GetMacAddressByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMacAddressByID", true, param);
        }

        /// <summary>
        /// Runs without a transaction and returns nothing, so the caller cannot tell whether a row
        /// changed.
        /// </summary>
        public void UpdateWidgetHideShow(DbParameter[] param)
        {
           GenericDAL.ExecuteNonQuery("USP_U_UpdateWidgetHideShow", true, param);
        }
    }
}
