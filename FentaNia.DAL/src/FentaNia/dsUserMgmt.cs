/*
 * Wraps the administration procedures for login checks, user saving and blocking, log and SMS log
 * searches, module, operation and voucher lists, and balance lookups, all on one GenericDAL
 * instance. Parameter arrays pass straight through to the named procedure. The two save methods
 * take a DbTransaction from the caller, so several saves can share one unit of work. The caller
 * opens that transaction and commits or rolls it back.
 */
using System.Data.OleDb;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia
{
    public class dsUserMgmt
    {
        /// <summary>
        /// This is a private instance per dsUserMgmt. The field name matching its type makes the
        /// calls below resolve to this object.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        public DataTable VerifyLogin(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_VerifyAdminLogin", true, param);
        }
        public DataSet GetWidgetNameList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetWidgetNameList", true, param);
        }

        public DataSet GetMacAddressNameList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetMacNameList", true, param);
        }
        /// <summary>
        /// Takes the caller's transaction, so the row is not final until the caller commits. The
        /// connection behind the transaction must stay open until then.
        /// </summary>
        public void SaveUser(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveUser", true, param, Trans);
        }

        /// <summary>
        /// Shares the calling pattern of SaveUser. Pass the same transaction to both so a user and
        /// their block state are saved or rolled back together.
        /// </summary>
        public void SaveBlockUser(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveBlockUser", true, param, Trans);
        }
        /// <summary>
        /// The search filters come entirely from the parameter array. The method adds none of its
        /// own.
        /// </summary>
        public DataTable GetLogReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLogForSearch", true, param);
        }

        public DataTable GetSMSLogReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLogSMSForSearch", true, param);
        }

        public DataTable GetUserInCombo(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetUserNames", true, param);
        }
        public DataTable GetVerifiedUser(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetverifiedUser", true, param);
        }
        
        public DataSet GetUserNames(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetModuleByParentID", true, param);
        }

        public DataSet GetModuleNamesByRoot(DbParameter[] param)
        {
            DataSet ds = GenericDAL.ExecuteDataSet("USP_GetModuleByParentID", true, param);
            return ds;
        }

        /// <summary>
        /// Returns a DataSet so the caller can inspect every result the check produces before it
        /// calls SaveUser.
        /// </summary>
        public DataSet VerifyDataForSave(DbParameter[] param)
        {
            DataSet ds = GenericDAL.ExecuteDataSet("USP_VeryfyUserForSaveData", true, param);
            return ds;
        }

        public DataSet GetUsers(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetUsers", true, param);
        }

        public DataSet GetOperationList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetOprationList", true, param);
        }

        public DataSet GetVoucherList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetVoucherList", true, param);
        }




        public DataTable GetRegIDByUserIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegIDByUserIDs", true, param);
        }

        public DataSet GetUsersByIDInSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetUserByIDInSearch", true, param);
        }

        public DataTable GetCurrentBalanceByUserID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCurrentBalanceByUserID", true, param);
        }

        public DataTable GetUserByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetUserByID", true, param);
        }

        /// <summary>
        /// Returns ExecuteScalar's value as a plain object with no conversion. The caller must cast
        /// it and handle an empty result.
        /// </summary>
        public object GetUserIDForAPI(DbParameter[] param)
        {
            return GenericDAL.ExecuteScalar("USP_GetUserIdForAPI", true, param);
        }
    }
}
