/*
 * Business-layer operations for users: login, storing and looking up machine MAC addresses,
 * pending-user checks, user rights, and per-user lists and widget settings. Each method turns its
 * arguments, or in UserLogin the instance's own properties, into an ordered DbParameter array
 * through GenericDAL. It then hands that array to a new dsUser, which does the database work. None
 * of these methods opens a transaction. Results come back as the DataTable or DataSet that dsUser
 * returns, except SaveMacAddress, which returns an ID read from an output parameter.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    /// <summary>
    /// Extends the user property object, so UserLogin can read Username, UserPass, CompID, LogNote
    /// and LanguageID from the instance.
    /// </summary>
    public class User : FentaNia.BOProperties.User
    {
        private GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// All five parameter values come from this instance, which must be filled in before the
        /// call.
        /// </summary>
        public DataSet UserLogin(bool IsMobileLogin,byte SubType)
        {
            DataSet ds = new DataSet();
            try
            {
                UserMgmt userMgmt = new UserMgmt();
                int i = 0;
                DbParameter[] param = new DbParameter[Convert.ToInt32(5)];
                param[i++] = GenericDAL.PrepareParameter("Username", DbType.String, this.Username);
                // Only the result of EncryptPassword goes into the parameter, so the plain
                // UserPass text is never passed to dsUser.
                param[i++] = GenericDAL.PrepareParameter("UserPass", DbType.String, userMgmt.EncryptPassword(this.UserPass));
                param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, this.CompID);
                param[i++] = GenericDAL.PrepareParameter("LogNote", DbType.String, this.LogNote);
                param[i++] = GenericDAL.PrepareParameter("LanguageID", DbType.Int32, this.LanguageID);
                dsUser dsUser = new dsUser();
                ds = dsUser.UserLogin(param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        /// <summary>
        /// Saves the MAC record and writes the ID reported in RetMacID back into objMac.MacId. The
        /// caller's object is therefore changed, and the same value is returned.
        /// </summary>
        public Int64 SaveMacAddress(FentaNia.BOProperties.MacAddress objMac)
        {
            try
            {
                int i = 0;
                DbParameter[] param = new DbParameter[Convert.ToInt32(6)];
                param[i++] = GenericDAL.PrepareParameter("MacID", DbType.Int64, objMac.MacId);
                param[i++] = GenericDAL.PrepareParameter("MacAddress", DbType.String, objMac.Mac_Address);
                param[i++] = GenericDAL.PrepareParameter("PCName", DbType.String, objMac.PCName);
                param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, objMac.CompID);
                param[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, objMac.UserID);
                // The sixth slot is the output parameter. i stays at 5 so that param[i] reads it
                // back after the save.
                param[i] = GenericDAL.PrepareParameter("RetMacID", DbType.Int64, ParameterDirection.Output, 0);
                dsUser dsUser = new dsUser();
                dsUser.SaveMacAddress(param);
                objMac.MacId = Convert.ToInt64(GenericDAL.GetParameterValue(param[i], "RetMacID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objMac.MacId;
        }

        /// <summary>
        /// Looks up a record by address within one company. There is no try block, so errors from
        /// dsUser reach the caller directly.
        /// </summary>
        public DataTable GetMacAddress(string MacAddress, Int64 CompID)
        {
            int i = 0;
            DbParameter[] param = new DbParameter[Convert.ToInt32(2)];
            param[i++] = GenericDAL.PrepareParameter("MacAddress", DbType.String, MacAddress);
            param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            dsUser dsUser = new dsUser();
            return dsUser.GetMacAddress(param);

        }

        /// <summary>
        /// This overload differs only by parameter types. Two strings select the lookup by ID list
        /// through GetMacAddressByID, while a string and a number select the other overload.
        /// </summary>
        public DataTable GetMacAddress(string MacIDs, string MacAddress)
        {
            int i = 0;
            DbParameter[] param = new DbParameter[Convert.ToInt32(2)];
            param[i++] = GenericDAL.PrepareParameter("MacIDs", DbType.String, MacIDs);
            param[i++] = GenericDAL.PrepareParameter("MacAddress", DbType.String, MacAddress);
            dsUser dsUser = new dsUser();
            return dsUser.GetMacAddressByID(param);
        }

        /// <summary>
        /// Returns the table dsUser builds for the company. On failure the exception is rethrown,
        /// so the empty table created first is never returned.
        /// </summary>
        public DataTable CheckIsPendingUserforAdd(int CompID)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] param = new DbParameter[1];
                param[i] = GenericDAL.PrepareParameter("CompID", DbType.Int32,CompID);
                dsUser ds = new dsUser();
                dt = ds.CheckIsPendingUserforAdd(param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// The int argument is sent as Int32 under the parameter name UserId.
        /// </summary>
        public DataTable GetCustomerIdsByUserId(int UserID)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] param = new DbParameter[1];
                param[i] = GenericDAL.PrepareParameter("UserId", DbType.Int32, UserID);
                dsUser ds = new dsUser();
                dt = ds.GetCustomerIdsByUserId(param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        public DataTable GetCreditDebitByLang(int CompID)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] param = new DbParameter[1];
                param[i] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dsUser ds = new dsUser();
                dt = ds.GetCreditDebitByLang(param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }


        public DataSet GetUserRightsForAllModules(int UserID)
        {
            DataSet dt = new DataSet();
            try
            {
                int i = 0;
                DbParameter[] param = new DbParameter[1];
                param[i] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
                dsUser ds = new dsUser();
                dt = ds.GetUserRightsForAllModules(param);
                // After loading, an empty string column named UserRights is added to the first
                // table, holding DBNull in every existing row. A result with no tables makes
                // Tables[0] throw, and that error is rethrown like any other.
                dt.Tables[0].Columns.Add("UserRights",typeof(string));                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Sends CompID as Int32 and UserID as Int64, and returns whatever DataSet dsUser produces.
        /// </summary>
        public DataSet GetSalesManName(int CompID, Int64 UserID)
        {
            DataSet dt = new DataSet();
            try
            {
                int i = 0;
                DbParameter[] param = new DbParameter[2];
                param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                param[i] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                dsUser ds = new dsUser();
                dt = ds.GetSalesManName(param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Takes a single user ID and returns the table that dsUser builds from it.
        /// </summary>
        public DataTable GetUserListByUserID(Int64 UserID)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] param = new DbParameter[1];
                param[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                dsUser ds = new dsUser();
                dt = ds.GetUserListByUserID(param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Stores the given WidgetHideShow string for one user. The text is passed through
        /// unchanged, with no check here.
        /// </summary>
        public void UpdateWidgetHideShow(string WidgetHideShow,long UserID)
        {
            try
            {
                int i = 0;
                DbParameter[] param = new DbParameter[2];
                param[i++] = GenericDAL.PrepareParameter("WidgetHideShow", DbType.String, WidgetHideShow);
                param[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                dsUser dsUser = new dsUser();
                dsUser.UpdateWidgetHideShow(param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
