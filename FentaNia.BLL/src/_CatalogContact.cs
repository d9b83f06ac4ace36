/*
 * Catalog contact business logic. Each method packs its arguments into named DbParameters through
 * GenericDAL.PrepareParameter and forwards them to a fresh ds_CatalogContact. SaveContact takes an
 * optional transaction from the caller and never commits or rolls back itself, so the caller owns
 * both steps. It returns the ID reported through the RetContactID output parameter and also stores
 * that ID on the object passed in. The search, lookup, delete and activation methods return the
 * DataTable or DataSet from the data layer unchanged.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;
using FentaNia.BOProperties;

namespace FentaNia.BLL
{
    /// <summary>
    /// SaveContact writes the instance passed to it, not this one; this class's own inherited
    /// properties are not read by any method here.
    /// </summary>
    public class _CatalogContact :BOProperties._CatalogContact
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// To Save Contact
        /// </summary>
        public Int64 SaveContact(_CatalogContact obj, DbTransaction dbTrans = null)
        {
            try 
            {
                int i = 0;
                // There are 18 slots: 17 inputs plus the RetContactID output. Growing this list
                // means growing the array too.
                DbParameter[] dbParams = new DbParameter[18];
                dbParams[i++] = GenericDAL.PrepareParameter("ContactID", DbType.Int64, obj.ContactID);
                dbParams[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, obj.CustID);
                dbParams[i++] = GenericDAL.PrepareParameter("CompanyName", DbType.String, obj.CompanyName);
                dbParams[i++] = GenericDAL.PrepareParameter("ContactNo", DbType.String, obj.ContactNo);
                dbParams[i++] = GenericDAL.PrepareParameter("ContactPersonName", DbType.String, obj.ContactPersonName);
                dbParams[i++] = GenericDAL.PrepareParameter("Email", DbType.String, obj.Email);
                dbParams[i++] = GenericDAL.PrepareParameter("PAN", DbType.String, obj.PAN);
                dbParams[i++] = GenericDAL.PrepareParameter("GSTNumber", DbType.String, obj.GSTNumber);
                dbParams[i++] = GenericDAL.PrepareParameter("SelectGroup", DbType.String, obj.SelectGroup);
                dbParams[i++] = GenericDAL.PrepareParameter("AssignProduct", DbType.String, obj.AssignProduct);
                dbParams[i++] = GenericDAL.PrepareParameter("AssignCategories", DbType.String, obj.AssignCategories);
                dbParams[i++] = GenericDAL.PrepareParameter("ShowNewArrivalProduct", DbType.Boolean, obj.ShowNewArrivalProduct);
                dbParams[i++] = GenericDAL.PrepareParameter("Status", DbType.Boolean, obj.Status);
                dbParams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                dbParams[i++] = GenericDAL.PrepareParameter("Field3", DbType.String, obj.Field3);
                dbParams[i++] = GenericDAL.PrepareParameter("Field4", DbType.String, obj.Field4);
                // ShowOnlyInstock is sent as a String, while the other two flags are sent as
                // Boolean.
                dbParams[i++] = GenericDAL.PrepareParameter("ShowOnlyInstock", DbType.String, obj.ShowOnlyInstock);
                // There is no i++ here, so i stays at 17 and indexes this output parameter when
                // its value is read back.
                dbParams[i] = GenericDAL.PrepareParameter("RetContactID", DbType.Int64, ParameterDirection.Output, 0);
                ds_CatalogContact dsDAL = new ds_CatalogContact();
                // dbTrans is passed through unchanged. With the default null, the data call gets
                // no transaction, and nothing here commits or rolls back.
                dsDAL.SaveContact(dbParams,dbTrans);
                // The returned ID overwrites obj.ContactID, so a caller holding the object sees
                // the new ID.
                obj.ContactID = Convert.ToInt64(GenericDAL.GetParameterValue(dbParams[i], "RetContactID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
                return obj.ContactID;
        }

        /// <summary>
        /// To Get Company Contact For Search
        /// </summary>
        public DataTable GetCompanyContactForSearch(string CompanyName, string ContactNo, string cpName, long CompID)
        {
            int i = 0;
            DbParameter[] dbParams = new DbParameter[4];

            dbParams[i++] = GenericDAL.PrepareParameter("CompanyName", DbType.String, CompanyName);
            // Parameters go in the order CompanyName, ContactPersonName, ContactNo, which differs
            // from the argument order.
            dbParams[i++] = GenericDAL.PrepareParameter("ContactPersonName", DbType.String, cpName);
            dbParams[i++] = GenericDAL.PrepareParameter("ContactNo", DbType.String, ContactNo);
            // CompID is sent as Int64 here, while SaveContact sends it as Int32.
            dbParams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            ds_CatalogContact dsDAL = new ds_CatalogContact();
            return dsDAL.GetCompanyContactForSearch(dbParams);
        }

        /// <summary>
        /// To Get Contact By ID
        /// </summary>
        public DataTable GetContactByID(Int64 ContactID)
        {
            DbParameter[] dbParams = new DbParameter[1];
            dbParams[0] = GenericDAL.PrepareParameter("ContactID", DbType.Int64, ContactID);
            ds_CatalogContact dsDAL = new ds_CatalogContact();
            return dsDAL.GetContactByID(dbParams);
        }

        /// <summary>
        /// To Delete Contact By ID
        /// </summary>
        /// <param name="ID">ID</param>
        public DataSet DeleteContactByID(Int64 ID)
        {
            DbParameter[] dbParams = new DbParameter[1];
            ds_CatalogContact dsDAL = new ds_CatalogContact();
            DataSet ds = new DataSet();
            try
            {
                // The key is sent under the parameter name "ID", not "ContactID".
                dbParams[0] = GenericDAL.PrepareParameter("ID", DbType.Int64, ID);
                ds = dsDAL.DeleteContactByID(dbParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        /// <summary>
        /// To Get ContactNo list
        /// </summary>
        /// <param name="ContactID">ContactID</param>
        /// <param name="ContactNo">ContactNo</param>
        /// <param name="CompID">CompID</param>
        public DataTable GetContactNolist(string ContactNo, Int64 ContactID, Int64 CompID)
        {
            int i = 0;
            DbParameter[] dbParams = new DbParameter[3];

            // Parameters go in the order ContactID, CompID, ContactNo, while the arguments start
            // with ContactNo.
            dbParams[i++] = GenericDAL.PrepareParameter("ContactID", DbType.Int64, ContactID);
            dbParams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            dbParams[i++] = GenericDAL.PrepareParameter("ContactNo", DbType.String, ContactNo);
            ds_CatalogContact dsDAL = new ds_CatalogContact();
            return dsDAL.GetContactNolist(dbParams);
        }
        /// <summary>
        /// To Get Name for fill combo
        /// </summary>
        public DataTable GetNameforfillcmb(string Name, long CompID)
        {
            int i = 0;
            DbParameter[] dbParams = new DbParameter[2];
            // CompID is added first and the name second, which is the reverse of the argument
            // order; the name is sent as "CompanyName".
            dbParams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            dbParams[i++] = GenericDAL.PrepareParameter("CompanyName", DbType.String, Name);
            ds_CatalogContact dsDAL = new ds_CatalogContact();
            return dsDAL.GetNameforfillcmb(dbParams);
        }
        /// <summary>
        /// To Get Contact Person Name List
        /// </summary>
        public DataTable GetContactPersonNameList(string ContactPersonName, long ContactID, Int64 CompID)
        {
            int i = 0;
            DbParameter[] dbParams = new DbParameter[3];

            // Parameters go in the order ContactID, ContactPersonName, CompID, which differs from
            // the argument order.
            dbParams[i++] = GenericDAL.PrepareParameter("ContactID", DbType.Int64, ContactID);
            dbParams[i++] = GenericDAL.PrepareParameter("ContactPersonName", DbType.String, ContactPersonName);
            dbParams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            ds_CatalogContact dsDAL = new ds_CatalogContact();
            return dsDAL.GetContactPersonNameList(dbParams);
        }

        /// <summary>
        /// To Activate/Deactivate contact
        /// </summary>
        /// <param name="ContactID">ID</param>
        /// <param name="IsActive">IsActive</param>
        public DataSet ActivateDeactivateContact(Int64 ContactID, Boolean IsActive)
        {
            DbParameter[] dbParams = new DbParameter[2];
            ds_CatalogContact dsDAL = new ds_CatalogContact();
            DataSet ds = new DataSet();
            try
            {
                dbParams[0] = GenericDAL.PrepareParameter("ContactID", DbType.Int64, ContactID);
                // The IsActive flag is forwarded as given, and the DataSet from the data layer is
                // returned unchanged.
                dbParams[1] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, IsActive);
                ds = dsDAL.ActivateDeactivateContact(dbParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        /// <summary>
        /// To Get Catalog Contact For Search
        /// </summary>
        public DataTable GetCatalogContactForSearch(string CompanyName, long CustID)
        {
            int i = 0;
            DbParameter[] dbParams = new DbParameter[2];

            dbParams[i++] = GenericDAL.PrepareParameter("CompanyName", DbType.String, CompanyName);
            // This search is keyed by CustID, while the company search above is keyed by CompID.
            dbParams[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            ds_CatalogContact dsDAL = new ds_CatalogContact();
            return dsDAL.GetCatalogContactForSearch(dbParams);
        }
        /// <summary>
        /// To Get Catalog Contact No
        /// </summary>
        public DataTable GetCatalogContactNo(string Mobile)
        {
            int i = 0;
            DbParameter[] DBParams = new DbParameter[1];
            // The number is sent under the parameter name "Mobile", exactly as given.
            DBParams[i++] = GenericDAL.PrepareParameter("Mobile", DbType.String, Mobile);
            ds_CatalogContact dsDAL = new ds_CatalogContact();
            return dsDAL.GetCatalogContactNo(DBParams);
        }

        /// <summary>
        /// To Get Catalog Contact Name For Search
        /// </summary>
        public DataTable GetCatalogContactNameForSearch(long ContactID)
        {
            int i = 0;
            DbParameter[] DBParams = new DbParameter[1];
            DBParams[i++] = GenericDAL.PrepareParameter("ContactID", DbType.Int64, ContactID);
            ds_CatalogContact dsDAL = new ds_CatalogContact();
            return dsDAL.GetCatalogContactNameForSearch(DBParams);
        }

    }
}
