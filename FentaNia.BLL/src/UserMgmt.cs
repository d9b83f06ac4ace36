/*
 * User-account business logic. Each public method packs its arguments into an array of named
 * DbParameter objects with GenericDAL.PrepareParameter, hands the array to a dsUserMgmt method,
 * and returns whatever table, set or value comes back. SaveUser, SaveBlockUser and SaveApiUser
 * open a transaction from GenericDAL and commit after the data call; on an exception they roll
 * back and rethrow. SaveUser runs the password through EncryptPassword before sending it, and
 * UserSecurity reuses that method, so both write the same encoding. FindRecord reads the inherited
 * UserId, CompID and ParentCompID, then copies the first result row back into the inherited
 * properties.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using FentaNiaLib.Utilities;
using FentaNiaLib.DAL;
using FentaNia.BOProperties;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class UserMgmt : BOProperties.UserMgmt
    {
        /// <summary>
        /// The field has the same name as its type, and C# resolves GenericDAL.X through it for
        /// both instance and static members. Every method uses it to build parameters, and the save
        /// methods also use it to begin transactions.
        /// </summary>
        private GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// The methods VerifyLogin, GetWidgetNameList, GetMacAddressNameList, GetUsersInCombo,
        /// GetVerifiedUser, GetUsers, GetUsersByIDInSearch and GetUserIdForAPI share this one
        /// instance. The other methods each create a fresh dsUserMgmt per call.
        /// </summary>
        private dsUserMgmt objdsUser = new dsUserMgmt();

        /// <summary>
        /// To Get Login Status of User
        /// </summary>
        /// <param name="UserName">UserName</param>
        /// <param name="UserPassword">UserPassword</param>
        /// <param name="RegistrationID">RegistrationID</param>
        /// <returns>Data Table</returns>
        public DataTable VerifyLogin(string UserName, string UserPassword, string RegistrationID)
        {
            int i = 0;
            // The array length must equal the number of parameters filled; adding a parameter
            // without growing it throws IndexOutOfRangeException at the extra dbParams[i++].
            DbParameter[] dbParams = new DbParameter[2];
            dbParams[i++] = GenericDAL.PrepareParameter("UserName", DbType.String, UserName);
            dbParams[i++] = GenericDAL.PrepareParameter("UserPassword", DbType.String, UserPassword);
            // UserPassword is passed exactly as received; EncryptPassword is not applied here.
            return objdsUser.VerifyLogin(dbParams);
        }
        /// <summary>
        /// To Get Widget Name List
        /// </summary>
        public DataSet GetWidgetNameList(int WidgetID, int CompSubTypeID)
        {
            DbParameter[] DBParams = new DbParameter[2];
            DBParams[0] = GenericDAL.PrepareParameter("WidgetID", DbType.Int32, WidgetID);
            DBParams[1] = GenericDAL.PrepareParameter("CompSubTypeID", DbType.Int32, CompSubTypeID);
            return objdsUser.GetWidgetNameList(DBParams);
        }
        /// <summary>
        /// To Get Mac Address Name List
        /// </summary>
        /// <param name="CompID">CompID</param>
        /// <returns>Data Set</returns>
        public DataSet GetMacAddressNameList(int CompID)
        {
            DbParameter[] DBParams = new DbParameter[1];
            DBParams[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            return objdsUser.GetMacAddressNameList(DBParams);
        }
        /// <summary>
        /// To Get UserRights for Page
        /// </summary>
        /// <param name="strUserRights">String User Rights</param>
        /// <param name="ModuleID">ID of Module</param>
        /// <returns>returns if any user rights exist string return value =1 ,else return =0</returns>
        public static string GetUserRightsforPage(string strUserRights, int ModuleID)
        {
            // The rights string holds one character per module, and ModuleID is 1-based. An empty
            // string gives "0", and a null string throws NullReferenceException on Length.
            if (strUserRights.Length > 0)
            {
                // For example, with rights "1011" and ModuleID 3, Substring(2, 1) returns "1". A
                // ModuleID below 1 or above the string length throws ArgumentOutOfRangeException.
                string strRetValue = strUserRights.Substring((ModuleID - 1), 1);
                return strRetValue;
            }

            return "0";
        }
        /// <summary>
        /// Fetch User By ID in Data Table
        /// </summary>
        /// <param name="UserID">UserID</param>
        /// <returns>Data Table</returns>
        public DataTable GetUserByID(int UserID)
        {
            int i = 0;

            DbParameter[] dbParams = new DbParameter[1];
            dbParams[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            // A new dsUserMgmt is used for this call instead of the shared objdsUser field.
            dsUserMgmt dsUserMgmt1 = new dsUserMgmt();
            return dsUserMgmt1.GetUserByID(dbParams);
        }

        public DataTable GetRegIDByUserIDs(string UserIDs)
        {
            int i = 0;

            DbParameter[] dbParams = new DbParameter[1];
            // All the IDs travel together as one string parameter, not as one parameter per ID.
            dbParams[i++] = GenericDAL.PrepareParameter("UserIDs", DbType.String, UserIDs);
            dsUserMgmt dsUserMgmt1 = new dsUserMgmt();
            return dsUserMgmt1.GetRegIDByUserIDs(dbParams);
        }
        /// <summary>
        /// Save User
        /// </summary>
        /// <param name="objDetails">Object Details</param>
        /// <param name="ObjUserCustMapList">User Customer Map List Object</param>
        /// <param name="CustIDs">Customer ids</param>
        public void SaveUser(List<BOProperties.UserMgmt> objDetails, List<UserCustMap> ObjUserCustMapList, string CustIDs)
        {
            // dbTrans is declared outside the try so the catch can see it. It is still null if the
            // failure happened before BeginDBTransaction returned, and the null check then skips
            // the rollback.
            DbTransaction dbTrans = null;
            try
            {
                int i = 0;
                // There are 16 slots: 15 inputs plus the RetUserID output. Only objDetails[0] is
                // read, so an empty list throws ArgumentOutOfRangeException before any transaction
                // starts.
                DbParameter[] dbParams = new DbParameter[16];
                dbParams[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, objDetails[0].UserId);
                dbParams[i++] = GenericDAL.PrepareParameter("FullName", DbType.String, objDetails[0].FullName);
                dbParams[i++] = GenericDAL.PrepareParameter("MobileNo", DbType.String, objDetails[0].MobileNo);
                dbParams[i++] = GenericDAL.PrepareParameter("IsMobileLogin", DbType.Boolean, objDetails[0].IsMobileLogin);
                dbParams[i++] = GenericDAL.PrepareParameter("UserName", DbType.String, objDetails[0].UserName);
                // The stored password is the Base64 text of the password's ASCII bytes, as
                // produced by EncryptPassword.
                dbParams[i++] = GenericDAL.PrepareParameter("UserPass", DbType.String, EncryptPassword(objDetails[0].UserPassword));
                dbParams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, objDetails[0].CompID);
                dbParams[i++] = GenericDAL.PrepareParameter("UserRights", DbType.String, objDetails[0].UserRights);
                dbParams[i++] = GenericDAL.PrepareParameter("WidgetIDs", DbType.String, objDetails[0].WidgetIDs);
                dbParams[i++] = GenericDAL.PrepareParameter("MacIDs", DbType.String, objDetails[0].MacIDs);
                dbParams[i++] = GenericDAL.PrepareParameter("Comment", DbType.String, objDetails[0].Comment);
                dbParams[i++] = GenericDAL.PrepareParameter("UserType", DbType.Int32, objDetails[0].UserType);
                dbParams[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, objDetails[0].IsActive);
                dbParams[i++] = GenericDAL.PrepareParameter("CompIDs", DbType.String, objDetails[0].CompIDs);
                dbParams[i++] = GenericDAL.PrepareParameter("CustIDs", DbType.String, CustIDs);
                // There is no i++ here, so i stays at 15 and still indexes this output parameter
                // when its value is read after the save.
                dbParams[i] = GenericDAL.PrepareParameter("RetUserID", DbType.Int64, ParameterDirection.Output, 0);
                dsUserMgmt dsUserMgmt1 = new dsUserMgmt();
                // The transaction begins only after every parameter is built, so a failure while
                // building leaves dbTrans null and needs no rollback.
                dbTrans = GenericDAL.BeginDBTransaction();
                dsUserMgmt1.SaveUser(dbParams, dbTrans);
                // The ID from the data layer is written into objDetails[0].UserId before Commit.
                // If Commit then throws, the object keeps that ID even though the rollback runs.
                objDetails[0].UserId = Convert.ToInt64(GenericDAL.GetParameterValue(dbParams[i], "RetUserID"));
                dbTrans.Commit();
            }
            catch (Exception)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                // A bare throw rethrows the original exception with its stack trace intact.
                throw;
            }
        }
        /// <summary>
        /// To Get Log Report
        /// </summary>
        /// <param name="FromDate">Date From</param>
        /// <param name="ToDate">Date To</param>
        /// <param name="UserName">UserName</param>
        /// <param name="Operation">Operation</param>
        /// <param name="CompanyID">Compnay ID</param>
        /// <returns>Data Table</returns>
        public DataTable GetLogReport(DateTime? FromDate, DateTime? ToDate, string UserName, string Operation, int CompanyID)
        {
            int i = 0;
            DbParameter[] dbParams = new DbParameter[5];
            // FromDate and ToDate are nullable here, so either bound may reach PrepareParameter as
            // null.
            dbParams[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dbParams[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dbParams[i++] = GenericDAL.PrepareParameter("UserName", DbType.String, UserName);
            dbParams[i++] = GenericDAL.PrepareParameter("Operation", DbType.String, Operation);
            dbParams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            dsUserMgmt dsUserMgmt1 = new dsUserMgmt();
            return dsUserMgmt1.GetLogReport(dbParams);
        }
        /// <summary>
        /// To Get SMS Log Report
        /// </summary>
        /// <param name="FromDate">Date From</param>
        /// <param name="ToDate">Date To</param>
        /// <param name="Form">Form</param>
        /// <param name="Status">Status</param>
        /// <param name="CompanyID">Compnay ID</param>
        /// <returns>Data Table</returns>
        public DataTable GetSMSLogReport(DateTime FromDate, DateTime ToDate, string Form, string Status, int CompanyID)
        {
            int i = 0;
            DbParameter[] dbParams = new DbParameter[5];
            // Unlike GetLogReport, both dates are non-nullable, so this report always sends
            // concrete bounds.
            dbParams[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dbParams[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dbParams[i++] = GenericDAL.PrepareParameter("Form", DbType.String, Form);
            dbParams[i++] = GenericDAL.PrepareParameter("Status", DbType.String, Status);
            dbParams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            dsUserMgmt dsUserMgmt1 = new dsUserMgmt();
            return dsUserMgmt1.GetSMSLogReport(dbParams);
        }
        /// <summary>
        /// To Save Block User
        /// </summary>
        /// <param name="IsIncludeAdmin">IsIncludeAdmin</param>
        /// <param name="IsAllUserBlock">IsAllUserBlock</param>
        /// <param name="ActiveUserIDs">Active User IDs</param>
        /// <param name="CompID">Company ID</param>
        public void SaveBlockUser(bool IsIncludeAdmin, bool IsAllUserBlock, string ActiveUserIDs, int CompID)
        {
            DbTransaction dbTrans = null;
            try
            {
                int i = 0;
                DbParameter[] dbParams = new DbParameter[4];
                dbParams[i++] = GenericDAL.PrepareParameter("IsIncludeAdmin", DbType.Boolean, IsIncludeAdmin);
                dbParams[i++] = GenericDAL.PrepareParameter("IsAllUserBlock", DbType.Boolean, IsAllUserBlock);
                dbParams[i++] = GenericDAL.PrepareParameter("ActiveUserIDs", DbType.String, ActiveUserIDs);
                dbParams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dsUserMgmt dsUserMgmt1 = new dsUserMgmt();
                // The block update runs inside its own transaction, which is committed only after
                // the data call returns.
                dbTrans = GenericDAL.BeginDBTransaction();
                dsUserMgmt1.SaveBlockUser(dbParams, dbTrans);
                dbTrans.Commit();
            }
            catch
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw;
            }
        }
        /// <summary>
        /// To Save Api User
        /// </summary>
        /// <param name="UserId">UserId</param>
        /// <param name="ObjUserCustMapList">User Customer Map Objects</param>
        public void SaveApiUser(int UserId, List<UserCustMap> ObjUserCustMapList)
        {
            DbTransaction dbTrans = null;
            try
            {
                UserCustMap ObjUserCustMap = new UserCustMap();
                // The delete and all the inserts share one transaction, so a failure part way
                // through rolls back and leaves the user's previous mappings in place.
                dbTrans = GenericDAL.BeginDBTransaction();
                // Every existing mapping for the user is removed first, and the list is then
                // written back in full. An empty list therefore leaves the user with no mappings.
                ObjUserCustMap.DeleteUserCustMapByUserID(UserId, dbTrans);

                // Each entry is inserted as given; duplicate CustIDs in the list are not filtered
                // out here.
                for (int i = 0; i < ObjUserCustMapList.Count; i++)
                {
                    ObjUserCustMap.SaveUserCustMap(ObjUserCustMapList[i].CustID, Convert.ToInt32(UserId), dbTrans);
                }
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                // The caught exception object is rethrown after the rollback.
                throw ex;
            }
        }
        /// <summary>
        /// To Encrypt Password
        /// </summary>
        /// <returns>Returns Strign</returns>
        public string EncryptPassword(string PassString)
        {
            // The ASCII encoding turns any non-ASCII character into '?', so passwords that differ
            // only in such characters encode to the same value. For example, "abc" gives bytes 61
            // 62 63 and the text "YWJj". A null PassString throws ArgumentNullException.
            byte[] encbuff = System.Text.Encoding.ASCII.GetBytes(PassString);
            string strEncrypt = Convert.ToBase64String(encbuff);
            return strEncrypt;
        }
        /// <summary>
        /// To Decrypt Password
        /// </summary>
        /// <param name="PassString">PassString</param>
        /// <returns>Returns Decrypted Password</returns>
        public string DecryptPassword(string PassString)
        {
            // This inverts EncryptPassword. Input that is not valid Base64 throws FormatException.
            byte[] decbuff = Convert.FromBase64String(PassString);
            string strDecryptPassword = System.Text.Encoding.ASCII.GetString(decbuff);
            return strDecryptPassword;
        }
        /// <summary>
        /// To Get Users In Combo
        /// </summary>
        /// <param name="CompID">unique ID no. of Company</param>
        /// <returns>Data Table</returns>
        public DataTable GetUsersInCombo(int CompID)
        {
            int i = 0;
            DbParameter[] DBParams = new DbParameter[1];
            DBParams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            return objdsUser.GetUserInCombo(DBParams);
        }
        /// <summary>
        /// Check whether username is already exists or not and
        /// returns verified if username is not exists
        /// </summary>
        /// <param name="FullName">User's FullName</param>
        /// <returns>Data Table</returns>
        public DataTable GetVerifiedUser(string FullName)
        {
            int i = 0;
            DbParameter[] DBParams = new DbParameter[1];
            // The FullName argument is sent under the parameter name "UserName".
            DBParams[i++] = GenericDAL.PrepareParameter("UserName", DbType.String, FullName);
            return objdsUser.GetVerifiedUser(DBParams);
        }

        /// <summary>
        /// Fetch total Module Names By Parent Root
        /// </summary>
        /// <param name="pkParamValue">Parameter Unique ID</param>
        /// <param name="CompSubTypeID">CompSubTypeID</param>
        /// <returns>Data Set</returns>
        public DataSet GetModuleNamesByRoot(int pkParamValue, int CompSubTypeID)
        {

            DataSet dsModuleNames = null;
            DbParameter[] dbParams = new DbParameter[2];
            dbParams[0] = GenericDAL.PrepareParameter("PARENTID", DbType.Int32, pkParamValue);
            dbParams[1] = GenericDAL.PrepareParameter("CompSubTypeID", DbType.Int32, CompSubTypeID);
            dsUserMgmt dsUserMgmt1 = new dsUserMgmt();
            dsModuleNames = dsUserMgmt1.GetModuleNamesByRoot(dbParams);
            return dsModuleNames;
        }
        /// <summary>
        /// Fetch total Module Names By ID
        /// </summary>
        /// <param name="pkParamValue">Parameter Unique ID</param>
        /// <returns>Data Set</returns>
        public DataSet GetModuleNamesByID(int pkParamValue)
        {
            // The method returns a flat, depth-first list of every module below pkParamValue, not
            // including that module itself. For example, if root 1 has children 2 and 3 and module
            // 2 has child 4, the rows come out in the order 2, 4, 3.
            DataSet dsFinalResult = new DataSet();
            // This initial DataSet is replaced by the recursive result on every loop pass.
            DataSet dsResult = new DataSet();
            DataSet dsModuleNames = null;
            DbParameter[] dbParams = new DbParameter[1];
            DataTable tbl = new DataTable();
            tbl.Columns.Add("MODULEID", typeof(Int64));
            tbl.Columns.Add("MODULENAME", typeof(string));
            dbParams[0] = GenericDAL.PrepareParameter("PARENTID", DbType.Int32, pkParamValue);
            dsUserMgmt dsUserMgmt1 = new dsUserMgmt();
            // GetUserNames returns the direct children of PARENTID; the recursion below supplies
            // the deeper levels.
            dsModuleNames = dsUserMgmt1.GetUserNames(dbParams);

            for (int j = 0; j < dsModuleNames.Tables[0].Rows.Count; j++)
            {
                DataRow dr = tbl.NewRow();
                // The ID goes in as a string, and DataRow converts it to the Int64 type of the
                // MODULEID column.
                dr["MODULEID"] = dsModuleNames.Tables[0].Rows[j]["MODULEID"].ToString();
                dr["MODULENAME"] = dsModuleNames.Tables[0].Rows[j]["MODULENAME"].ToString();
                tbl.Rows.Add(dr);
                // The recursion stops only at modules that have no children. If the parent links
                // form a cycle, the calls never end and the stack overflows. Convert.ToInt32
                // throws OverflowException for an ID above Int32.MaxValue.
                dsResult = GetModuleNamesByID(Convert.ToInt32(dr["MODULEID"]));
                // The child's whole subtree, already flattened by the recursive call, is appended
                // right after the child itself.
                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    DataRow drinner = tbl.NewRow();
                    drinner["MODULEID"] = dsResult.Tables[0].Rows[i]["MODULEID"].ToString();
                    drinner["MODULENAME"] = dsResult.Tables[0].Rows[i]["MODULENAME"].ToString();
                    tbl.Rows.Add(drinner);
                }
            }
            dsFinalResult.Tables.Add(tbl);
            return dsFinalResult;
        }

        /// <summary>
        /// To Verify Data For Save
        /// </summary>
        /// <param name="Whereclause">Whereclause</param>
        /// <returns>Data Set</returns>
        public DataSet VerifyDataForSave(string Whereclause)
        {
            DataSet dsVerifyUser = null;
            DbParameter[] dbParams = new DbParameter[1];
            // The whole where-clause text is sent as one string parameter; any interpretation of
            // it happens in the data layer.
            dbParams[0] = GenericDAL.PrepareParameter("Whereclause", DbType.String, Whereclause);
            dsUserMgmt dsUserMgmt1 = new dsUserMgmt();
            dsVerifyUser = dsUserMgmt1.VerifyDataForSave(dbParams);
            return dsVerifyUser;
        }
        /// <summary>
        /// To Get User By ID
        /// </summary>
        /// <param name="UserID">UserID</param>
        /// <param name="Status">Status Unique ID</param>
        /// <param name="CompID">CompID</param>
        /// <returns>Data Set</returns>
        public DataSet GetUsers(int UserID, int Status, int CompID)
        {
            int i = 0;
            // Parameters are added in the order UserID, CompID, Status, which differs from the
            // method's argument order.
            DbParameter[] dbParams = new DbParameter[3];
            dbParams[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            dbParams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dbParams[i++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);

            return objdsUser.GetUsers(dbParams);
        }

        /// <summary>
        /// To Get Operation List
        /// </summary>
        public DataSet GetOperationList(int CompanyID)
        {
            int i = 0;
            DbParameter[] dbParams = new DbParameter[1];
            dbParams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            dsUserMgmt dsUserMgmt1 = new dsUserMgmt();
            return dsUserMgmt1.GetOperationList(dbParams);
        }
        /// <summary>
        /// To Get Voucher List
        /// </summary>
        /// <param name="CompanyID">Unique ID of Company</param>
        /// <returns>Returns Data Set</returns>
        public DataSet GetVoucherList(int CompanyID)
        {
            int i = 0;
            DbParameter[] dbParams = new DbParameter[1];
            dbParams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            dsUserMgmt dsUserMgmt1 = new dsUserMgmt();
            return dsUserMgmt1.GetVoucherList(dbParams);
        }

        /// <summary>
        /// To Find Record
        /// </summary>
        /// <returns>Returns Data Set</returns>
        public DataSet FindRecord()
        {
            // The inherited UserId, CompID and ParentCompID must be set before this call. Only row
            // 0 is read, so an empty result throws IndexOutOfRangeException.
            DataSet ds = GetUsersByIDInSearch(UserId, CompID, ParentCompID);
            FullName = ds.Tables[0].Rows[0]["FullName"].ToString();
            MobileNo = ds.Tables[0].Rows[0]["MobileNo"].ToString();
            UserName = ds.Tables[0].Rows[0]["UserName"].ToString();
            // UserPassword receives the stored value as returned, still in its Base64 form;
            // DecryptPassword is not applied.
            UserPassword = ds.Tables[0].Rows[0]["UserPass"].ToString();
            // CompID is overwritten with the row's value. A DBNull here, or in IsActive, makes
            // Convert throw InvalidCastException.
            CompID = Convert.ToInt32(ds.Tables[0].Rows[0]["CompID"]);
            IsActive = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsActive"]);
            UserRights = ds.Tables[0].Rows[0]["UserRights"].ToString();
            // An empty or non-numeric UserType makes Convert.ToInt32 throw FormatException.
            UserType = Convert.ToInt32(ds.Tables[0].Rows[0]["UserType"].ToString());
            // DBNull.ToString() yields an empty string, so a null Comment becomes "" instead of
            // throwing.
            Comment = Convert.ToString(ds.Tables[0].Rows[0]["Comment"].ToString());

            return ds;
        }
        /// <summary>
        /// Get Users list by Search to User Master
        /// </summary>
        /// <param name="UserID">User ID</param>
        /// <param name="CompID">Company ID</param>
        /// <param name="ParentCompID">Parent Company ID</param>
        /// <returns>Returns Data Set</returns>
        public DataSet GetUsersByIDInSearch(long UserID, int CompID, int ParentCompID)
        {
            int i = 0;

            DbParameter[] dbParams = new DbParameter[3];
            // UserID is a long here and is sent as Int64, while the other user lookups send Int32.
            dbParams[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            dbParams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dbParams[i++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);

            return objdsUser.GetUsersByIDInSearch(dbParams);
        }
        /// <summary>
        /// To Get User ID for API
        /// </summary>
        /// <param name="CompId">CompID</param>
        /// <param name="UserType">User Type</param>
        /// <returns>Object</returns>
        public Object GetUserIdForAPI(int CompId, int UserType)
        {
            int i = 0;

            DbParameter[] dbParams = new DbParameter[2];
            dbParams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompId);
            dbParams[i++] = GenericDAL.PrepareParameter("UserType", DbType.Int32, UserType);
            // The result is returned untyped, exactly as the data layer produced it.
            return objdsUser.GetUserIDForAPI(dbParams);
        }

    }
}
