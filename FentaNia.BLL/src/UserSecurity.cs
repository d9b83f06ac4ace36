/*
 * Handles password changes, security questions and a silver rate. Each method builds named
 * DbParameters with GenericDAL.PrepareParameter and calls a fresh dsUserSecurity. SaveSilverRate,
 * SaveUserSecurity, ResetPassword and ChangePassword open a GenericDAL transaction, commit after
 * the data call, and roll back and rethrow on an exception. Passwords go through
 * UserMgmt.EncryptPassword first, so they take the same Base64 form that UserMgmt.SaveUser writes.
 * SaveUserSecurity reads its values from properties inherited from BOProperties.UserSecurity,
 * which must be set before it is called.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.Utilities;
using FentaNiaLib.DAL;
using FentaNia.BOProperties;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class UserSecurity : BOProperties.UserSecurity
    {
        /// <summary>
        /// This is the single helper used to build parameters and to begin the transactions in this
        /// class.
        /// </summary>
        private GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// To Save Silver Rate
        /// </summary>
        /// <param name="CompID">CompID</param>
        /// <param name="Rate">Rate</param>
        public void SaveSilverRate(int CompID, decimal Rate)
        {
            DbTransaction dbTrans = null;
            try 
            {
                DbParameter[] DBParams = new DbParameter[2];
               
                // The transaction is opened before the parameters are built, so a failure in
                // PrepareParameter still reaches the rollback.
                dbTrans = GenericDAL.BeginDBTransaction();
                DBParams[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                DBParams[1] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, Rate);
                dsUserSecurity dsDAL = new dsUserSecurity();
                dsDAL.SaveSilverRate(DBParams, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// To Get Security Questions
        /// </summary>
        /// <param name="UserName">UserName</param>
        /// <returns>DataTable</returns>
        public DataTable GetSecurityQuestions(string UserName)
        {
            // The empty table is only a starting value. A failure is rethrown, so it is never
            // returned in place of a result.
            DataTable ds = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] dbParams = new DbParameter[1];
                dbParams[i++] = GenericDAL.PrepareParameter("UserName", DbType.String, UserName);
                dsUserSecurity dsUserSecurity1 = new dsUserSecurity();
                ds = dsUserSecurity1.GetSecurityQuestions(dbParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }
        /// <summary>
        /// To Save User Security
        /// </summary>
        public void SaveUserSecurity()
        {
            DbTransaction dbTrans = null;
            try 
            {
                int i = 0;
                // The values come from the inherited UserID, Question1, Answer1, Question2 and
                // Answer2 properties, not from arguments.
                dbTrans = GenericDAL.BeginDBTransaction();
                DbParameter[] dbParams = new DbParameter[5];
                dbParams[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
                // Question1 is sent as Int32 while Question2 is sent as String, so each inherited
                // value must convert to its declared DbType.
                dbParams[i++] = GenericDAL.PrepareParameter("Question1", DbType.Int32, Question1);
                dbParams[i++] = GenericDAL.PrepareParameter("Answer1", DbType.String, Answer1);
                dbParams[i++] = GenericDAL.PrepareParameter("Question2", DbType.String, Question2);
                dbParams[i++] = GenericDAL.PrepareParameter("Answer2", DbType.String, Answer2);
                dsUserSecurity dsUserSecurity1 = new dsUserSecurity();
                dsUserSecurity1.SaveUserSecurity(dbParams, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// To Reset Password
        /// </summary>
        /// <param name="UserID">UserID</param>
        /// <param name="NewUserPass">New User Pass</param>
        /// <returns>Object Return Value</returns>
        public Object ResetPassword(int UserID, string NewUserPass)
        {
            DbTransaction dbTrans = null;
            Object objro;
            try 
            {
                UserMgmt groUserMgmt = new UserMgmt();
                // The argument is replaced by its Base64 form, so only the encoded password
                // reaches the data layer.
                NewUserPass = groUserMgmt.EncryptPassword(NewUserPass);
                int i = 0;
                
                dbTrans = GenericDAL.BeginDBTransaction();
                DbParameter[] dbParams = new DbParameter[2];
                dbParams[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
                dbParams[i++] = GenericDAL.PrepareParameter("NewUserPass", DbType.String, NewUserPass);
                dsUserSecurity dsUserSecurity1 = new dsUserSecurity();
                objro = dsUserSecurity1.ResetPassword(dbParams);
                dbTrans.Commit();
            }
            catch(Exception ex)
            {
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }

            // objro is definitely assigned here, because every path through the catch ends in a
            // throw.
            return objro;
        }
        /// <summary>
        /// To Change Password for User
        /// </summary>
        /// <param name="UserID">UserID</param>
        /// <param name="CurrentPassword">Current Password</param>
        /// <param name="NewPassword">New Password</param>
        /// <returns>Object</returns>
        public Object ChangePassword(int UserID, string CurrentPassword, string NewPassword)
        {
            Object objro;
            DbTransaction dbTrans = null;
            try
            {
                UserMgmt groUserMgmt = new UserMgmt();
                int i = 0; 
                DbParameter[] dbParams = new DbParameter[3];
                dbTrans = GenericDAL.BeginDBTransaction();
                dbParams[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
                // The current password is encoded the same way as the new one, so it can be
                // compared with the stored Base64 value.
                dbParams[i++] = GenericDAL.PrepareParameter("UserPass", DbType.String, groUserMgmt.EncryptPassword(CurrentPassword));
                dbParams[i++] = GenericDAL.PrepareParameter("NewUserPass", DbType.String, groUserMgmt.EncryptPassword(NewPassword));
                dsUserSecurity dsUserSecurity1 = new dsUserSecurity();
                objro = dsUserSecurity1.ChangePassword(dbParams);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }
            return objro;
        }
        /// <summary>
        /// To Check User Security
        /// </summary>
        /// <param name="UserID">UserID</param>
        /// <param name="Answer1">Answer1</param>
        /// <param name="Answer2">Answer2</param>
        /// <returns>Object</returns>
        public Object CheckUserSecurity(int UserID, string Answer1, string Answer2)
        {
            int i = 0;
            DbParameter[] dbParams = new DbParameter[3];
            dbParams[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            // The answers are sent as given, with no encoding, unlike the password methods.
            dbParams[i++] = GenericDAL.PrepareParameter("Answer1", DbType.String, Answer1);
            dbParams[i++] = GenericDAL.PrepareParameter("Answer2", DbType.String ,Answer2);
            dsUserSecurity dsUserSecurity1 = new dsUserSecurity();
            return dsUserSecurity1.CheckUserSecurity(dbParams);
        }
    }
}
