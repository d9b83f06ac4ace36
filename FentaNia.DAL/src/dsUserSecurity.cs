/*
 * Wraps the security procedures for security questions, saving security answers, changing and
 * resetting passwords, checking security, and saving a silver rate. ChangePassword and
 * SaveSilverRate return a boxed ExecuteNonQuery result. ResetPassword and CheckUserSecurity return
 * the raw ExecuteScalar value.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsUserSecurity
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Boxes ExecuteNonQuery's result as an object, so the caller must unbox it to read the
        /// count.
        /// </summary>
        public object  SaveSilverRate(DbParameter[] param, DbTransaction dbTrans)
        {  
            return GenericDAL.ExecuteNonQuery("USP_IU_SilverRate", true, param, dbTrans);
        }
        public DataTable GetSecurityQuestions(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetUserSecurityDetailByUserName", true, param);
        }
        /// <summary>
        /// Runs in the caller's transaction and returns nothing.
        /// </summary>
        public void SaveUserSecurity(DbParameter[] param, DbTransaction dbTrans)
        {
             GenericDAL.ExecuteNonQuery("USP_IU_SaveUserSecurity", true, param, dbTrans);
        }
        public object ChangePassword(DbParameter[] param)
        {
            return GenericDAL.ExecuteNonQuery("USP_ChangePassword", true, param);
        }
        /// <summary>
        /// Returns ExecuteScalar's raw value. The caller must convert it and handle an empty
        /// result.
        /// </summary>
        public object ResetPassword(DbParameter[] param)
        {
            return GenericDAL.ExecuteScalar("USP_ResetPassword", true, param);
        }
        public object CheckUserSecurity(DbParameter[] param)
        {
            return GenericDAL.ExecuteScalar("USP_CheckUserSecurity", true, param);
        }
    }
}
