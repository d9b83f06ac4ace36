/*
 * User management logic over the user data-access classes: login lookup, page rights, user save,
 * and user and module queries. SaveUser is the transactional path. It opens a transaction, clears
 * the old company mappings for an existing user, and saves the user record with its password
 * passed through EncryptPassword. It then reads back the user ID and saves each company mapping
 * under that ID before committing. GetModuleNamesByID walks the module tree recursively into one
 * flat table. FindRecord loads a user by the instance's UserId and CompID and copies the first
 * row's fields onto this instance.
 */
using FentaNiaLib.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Data.Common;
using FentaNia.BOProperties;
using FentaNia.DAL;
using FentaNia.DAL.EasyAccount;

namespace FentaNia.BLL
{
    public class EAUserMgmt : BOProperties.EAUserMgmt
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Shared user data-access object for several lookups; GetUserByID, GetRegIDByUserIDs,
        /// SaveUser and VerifyDataForSave create their own instance instead.
        /// </summary>
        dsUserMgmt objdsUser = new dsUserMgmt();

        public DataTable VerifyLogin(string UserName, string UserPassword, string RegistrationID)
        {
            int i = 0;
            DbParameter[] objParam = new DbParameter[2];
            objParam[i++] = GenericDAL.PrepareParameter("UserName", DbType.String, UserName);
            objParam[i++] = GenericDAL.PrepareParameter("UserPassword", DbType.String, UserPassword);
            return objdsUser.VerifyLogin(objParam);
        }

        /// <summary>
        /// strUserRights holds one character per module, read by a 1-based ModuleID. For rights
        /// "1011" and ModuleID 3, the result is the character at index 2, which is "1". An empty
        /// string returns "0". A ModuleID of 0 or one past the string's length makes Substring
        /// throw ArgumentOutOfRangeException, and a null string throws at the Length check.
        /// </summary>
        public static string GetUserRightsforPage(string strUserRights, int ModuleID)
        {
            if (strUserRights.Length > 0)
            {
                string strRights = strUserRights.Substring(ModuleID - 1, 1);
                // ModuleID key is 1-29 and string is 0-28

                return strRights;
            }
            return "0";
        }

        public DataTable GetUserByID(int UserID)
        {
            int i = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            dsUserMgmt DS = new dsUserMgmt();
            return DS.GetUserByID(objParam);
        }

        public DataTable GetRegIDByUserIDs(string UserIDs)
        {
            int i = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[i++] = GenericDAL.PrepareParameter("UserIDs", DbType.String, UserIDs);
            dsUserMgmt DS = new dsUserMgmt();
            return DS.GetRegIDByUserIDs(objParam);
        }

        /// <summary>
        /// Only objDetails[0] is read, so it must exist or indexing throws before anything is
        /// written; a UserId of 0 there means a new user.
        /// </summary>
        public void SaveUser(List<EAUserMgmt> objDetails, List<EACAUserMapping> objCADetails)
        {
            DbTransaction objDbTransaction = null;
            try
            {
                objDbTransaction = GenericDAL.BeginDBTransaction();

                //if old user then delete existing companies mapped
                if (objDetails[0].UserId != 0)
                {
                    // Mappings are deleted inside the save transaction, so a failed save restores
                    // them.
                    EACAUserMapping objCAUserMapping = new EACAUserMapping();
                    objCAUserMapping.DeleteCAUserMapping(objDetails[0].UserId, objDbTransaction);
                }

                int i = 0;
                DbParameter[] objParam = new DbParameter[16];
                objParam[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, objDetails[0].UserId);
                objParam[i++] = GenericDAL.PrepareParameter("FullName", DbType.String, objDetails[0].FullName);
                objParam[i++] = GenericDAL.PrepareParameter("MobileNo", DbType.String, objDetails[0].MobileNo);
                objParam[i++] = GenericDAL.PrepareParameter("IsMobileLogin", DbType.Boolean, objDetails[0].IsMobileLogin);
                objParam[i++] = GenericDAL.PrepareParameter("UserName", DbType.String, objDetails[0].UserName);
                // The stored password is the Base64 form produced by EncryptPassword, which
                // DecryptPassword turns back into the original text.
                objParam[i++] = GenericDAL.PrepareParameter("UserPass", DbType.String, EncryptPassword(objDetails[0].UserPassword));
                objParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, objDetails[0].CompID);
                objParam[i++] = GenericDAL.PrepareParameter("UserRights", DbType.String, objDetails[0].UserRights);
                objParam[i++] = GenericDAL.PrepareParameter("WidgetIDs", DbType.String, objDetails[0].WidgetIDs);
                objParam[i++] = GenericDAL.PrepareParameter("MacIDs", DbType.String, objDetails[0].MacIDs);
                objParam[i++] = GenericDAL.PrepareParameter("Comment", DbType.String, objDetails[0].Comment);
                objParam[i++] = GenericDAL.PrepareParameter("UserType", DbType.Int32, objDetails[0].UserType);
                objParam[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, objDetails[0].IsActive);
                objParam[i++] = GenericDAL.PrepareParameter("CompIDs", DbType.String, objDetails[0].CompIDs);
                // CustIDs is always sent as an empty string by this method.
                objParam[i++] = GenericDAL.PrepareParameter("CustIDs", DbType.String, "");
                // Sixteenth and last parameter: a 64-bit output that the data layer fills with the
                // saved user's ID.
                objParam[i++] = GenericDAL.PrepareParameter("RetUserID", DbType.Int64, ParameterDirection.Output, 0);
                dsUserMgmt objdsUserMgmt = new dsUserMgmt();
                objdsUserMgmt.SaveUser(objParam, objDbTransaction);
                // objParam[i - 1] is that output parameter. Writing the ID back into objDetails[0]
                // shows the caller the ID of a newly created user, and the loop below stamps it on
                // each mapping.
                objDetails[0].UserId = Convert.ToInt64(GenericDAL.GetParameterValue(objParam[i - 1], "RetUserID"));

                // Each mapping's UserID is overwritten here, so callers need not set it. An empty
                // list leaves an edited user with no mappings.
                for (int j = 0; j < objCADetails.Count; j++)
                {
                    objCADetails[j].UserID = objDetails[0].UserId;
                    EACAUserMapping objUserMapping = new EACAUserMapping();
                    objUserMapping.SaveCAUserMapping(objCADetails[j], objDbTransaction);
                }
                objDbTransaction.Commit();
            }
            catch (Exception ex)
            {
                if (objDbTransaction != null)
                    objDbTransaction.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Encodes the string's ASCII bytes as Base64, so "abc" becomes "YWJj"; DecryptPassword
        /// reverses the step.
        /// </summary>
        public string EncryptPassword(string PassString)
        {
            byte[] encData_byte = System.Text.Encoding.ASCII.GetBytes(PassString);
            string encodedData = Convert.ToBase64String(encData_byte);
            return encodedData;
        }

        /// <summary>
        /// Reverses EncryptPassword by Base64-decoding and reading the bytes as ASCII, so "YWJj"
        /// gives "abc". Text that is not valid Base64 makes Convert.FromBase64String throw
        /// FormatException.
        /// </summary>
        public string DecryptPassword(string PassString)
        {
            byte[] encData_byte = Convert.FromBase64String(PassString);

            string strvalue = System.Text.Encoding.ASCII.GetString(encData_byte);

            return strvalue;
        }

        public DataTable GetUsersInCombo(int CompID)
        {
            int i = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            return objdsUser.GetUserInCombo(objParam);
        }

        /// <summary>
        /// Returns the data layer's module set for one parent, filtered by company subtype. Unlike
        /// GetModuleNamesByID, it does not recurse.
        /// </summary>
        public DataSet GetModuleNamesByRoot(int pkParamValue, int CompSubTypeID)
        {
            DataSet DsModules = null;
            DbParameter[] objParam = new DbParameter[2];
            objParam[0] = GenericDAL.PrepareParameter("PARENTID", DbType.Int32, pkParamValue);
            objParam[1] = GenericDAL.PrepareParameter("CompSubTypeID", DbType.Int32, CompSubTypeID);
            dsEAUserMgmt objDS = new dsEAUserMgmt();
            DsModules = objDS.GetModuleNamesByRoot(objParam);
            return DsModules;
        }

        /// <summary>
        /// Flattens the module tree under pkParamValue into one two-column table in depth-first
        /// order, where each child is followed at once by all its descendants. For parent 1 with
        /// children 2 and 3, and module 4 under 2, the rows come out as 2, 4, 3. Recursion stops at
        /// modules whose lookup returns no rows.
        /// </summary>
        public DataSet GetModuleNamesByID(int pkParamValue)
        {
            DataSet DsModulesHeads = new DataSet();
            DataSet DsModulesTemp = new DataSet();
            DataSet DsModules = null;
            DbParameter[] objParam = new DbParameter[1];
            DataTable dtbl = new DataTable();

            // Columns are defined here rather than copied from the query result, so only MODULEID
            // and MODULENAME reach the output.
            dtbl.Columns.Add("MODULEID", typeof(long));
            dtbl.Columns.Add("MODULENAME", typeof(string));

            objParam[0] = GenericDAL.PrepareParameter("PARENTID", DbType.Int32, pkParamValue);
            dsEAUserMgmt objDS = new dsEAUserMgmt();
            DsModules = objDS.GetUserNames(objParam);
            for (int i = 0; i < DsModules.Tables[0].Rows.Count; i++)
            {
                DataRow nrow = dtbl.NewRow();

                // Values are read as strings, and the long-typed MODULEID column converts them on
                // assignment.
                nrow["MODULEID"] = DsModules.Tables[0].Rows[i]["MODULEID"].ToString();
                nrow["MODULENAME"] = DsModules.Tables[0].Rows[i]["MODULENAME"].ToString();
                dtbl.Rows.Add(nrow);
                // The recursive call already returns the child's whole subtree flattened, so the
                // inner loop only copies those rows without recursing again.
                DsModulesTemp = GetModuleNamesByID(Convert.ToInt32(nrow["MODULEID"]));

                for (int j = 0; j < DsModulesTemp.Tables[0].Rows.Count; j++)
                {
                    nrow = dtbl.NewRow();

                    nrow["MODULEID"] = DsModulesTemp.Tables[0].Rows[j]["MODULEID"].ToString();
                    nrow["MODULENAME"] = DsModulesTemp.Tables[0].Rows[j]["MODULENAME"].ToString();
                    dtbl.Rows.Add(nrow);
                }
            }
            DsModulesHeads.Tables.Add(dtbl);
            return DsModulesHeads;
        }

        /// <summary>
        /// Returns whatever the data layer finds for the given where-clause text, with no further
        /// processing here.
        /// </summary>
        public DataSet VerifyDataForSave(string Whereclause)
        {
            DataSet DsReturn = null;

            DbParameter[] objParams = new DbParameter[1];
            objParams[0] = GenericDAL.PrepareParameter("Whereclause", DbType.String, Whereclause);
            dsUserMgmt DS = new dsUserMgmt();
            DsReturn = DS.VerifyDataForSave(objParams);

            return DsReturn;
        }

        public DataSet GetUsers(int UserID, int Status, int CompID)
        {
            int i = 0;
            DbParameter[] objParam = new DbParameter[3];
            objParam[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            objParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            objParam[i++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
            return objdsUser.GetUsers(objParam);
        }

        /// <summary>
        /// Uses this instance's UserId and CompID as the key and reads only the first row. An empty
        /// result throws IndexOutOfRangeException, and a DBNull in CompID or IsActive makes those
        /// conversions throw.
        /// </summary>
        public DataSet FindRecord()
        {
            DataSet DS = GetUsersByIDInSearch(UserId, CompID, 0);
            FullName = DS.Tables[0].Rows[0]["FullName"].ToString();
            MobileNo = DS.Tables[0].Rows[0]["MobileNo"].ToString();
            UserName = DS.Tables[0].Rows[0]["UserName"].ToString();
            // UserPassword receives the column exactly as returned; DecryptPassword is not
            // applied.
            UserPassword = DS.Tables[0].Rows[0]["UserPass"].ToString();
            CompID = Convert.ToInt32(DS.Tables[0].Rows[0]["CompID"]);
            CompIDs = DS.Tables[0].Rows[0]["CompIDs"].ToString();
            IsActive = Convert.ToBoolean(DS.Tables[0].Rows[0]["IsActive"]);
            UserRights = DS.Tables[0].Rows[0]["UserRights"].ToString();
            // UserType goes through ToString first, so a DBNull becomes an empty string and the
            // conversion fails with FormatException.
            UserType = Convert.ToInt32(DS.Tables[0].Rows[0]["UserType"].ToString());
            return DS;
        }

        public DataSet GetUsersByIDInSearch(long UserID, int CompID, int ParentCompID)
        {
            int i = 0;
            DbParameter[] objParam = new DbParameter[3];
            objParam[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            objParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, this.CompID);
            objParam[i++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            return objdsUser.GetUsersByIDInSearch(objParam);
        }
    }
}
