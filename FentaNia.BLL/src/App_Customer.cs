/*
 * Saves a customer contact record and reads one back, keeping the contact id on the instance.
 * SaveRecord opens a transaction through GenericDAL and calls SaveApp_Customer to send this
 * instance's fields to dsApp_Customer. It then commits, or on any exception rolls back and
 * rethrows. SaveApp_Customer also accepts a transaction from a caller, so the save can join a
 * larger unit of work that the caller commits. The id produced by the database comes back through
 * an output parameter and overwrites contactID.
 */
using FentaNia.DAL;
using System;
using System.Data;
using System.Data.SqlClient;

namespace FentaNia.BLL
{
    public class App_Customer : BOProperties.App_Customer
    {
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        public long SaveRecord(BOProperties.App_Customer objAcc)
        {
            // Starts as null so the catch block can tell whether a transaction was ever begun; if
            // BeginDBTransaction throws, there is nothing to roll back.
            System.Data.Common.DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                this.contactID = SaveApp_Customer(dbTrans);
                dbTrans.Commit();
                return this.contactID;
            }
            catch (Exception exc)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw exc;
            }
        }

        /// <summary>
        /// Never commits: the caller owns the transaction and decides whether the save stands.
        /// </summary>
        public int SaveApp_Customer(System.Data.Common.DbTransaction dbTrans)
        {
            int i = 0;
            // There are 24 slots: 23 inputs filled in order by i, and the output parameter in the
            // last slot. After the 23 increments i equals 23, the index later read back, so adding
            // a field means enlarging the array by one.
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[24];
            dbParam[i++] = GenericDAL.PrepareParameter("contactID", System.Data.DbType.Int32, this.contactID);
            dbParam[i++] = GenericDAL.PrepareParameter("companyName", System.Data.DbType.String, this.companyName);
            dbParam[i++] = GenericDAL.PrepareParameter("contactPersonName", System.Data.DbType.String, this.contactPersonName);
            dbParam[i++] = GenericDAL.PrepareParameter("contactNo", System.Data.DbType.String, this.contactNo);
            dbParam[i++] = GenericDAL.PrepareParameter("phoneNo", System.Data.DbType.String, this.phoneNo);
            dbParam[i++] = GenericDAL.PrepareParameter("email", System.Data.DbType.String, this.email);
            dbParam[i++] = GenericDAL.PrepareParameter("dateOfBirth", System.Data.DbType.DateTime, this.dateOfBirth);
            dbParam[i++] = GenericDAL.PrepareParameter("GSTIN", System.Data.DbType.String, this.GSTIN);
            dbParam[i++] = GenericDAL.PrepareParameter("isApproved", System.Data.DbType.String, this.isApproved);
            dbParam[i++] = GenericDAL.PrepareParameter("contactType", System.Data.DbType.String, this.contactType);
            dbParam[i++] = GenericDAL.PrepareParameter("isDelete", System.Data.DbType.String, this.isDelete);
            dbParam[i++] = GenericDAL.PrepareParameter("modifiedBy", System.Data.DbType.Int32, this.modifiedBy);
            dbParam[i++] = GenericDAL.PrepareParameter("modifiedDate", System.Data.DbType.DateTime, this.modifiedDate);
            dbParam[i++] = GenericDAL.PrepareParameter("fcmtoken", System.Data.DbType.String, this.fcmtoken);
            dbParam[i++] = GenericDAL.PrepareParameter("companyID", System.Data.DbType.Int32, this.companyID);
            dbParam[i++] = GenericDAL.PrepareParameter("contactGroup", System.Data.DbType.String, this.contactGroup);
            dbParam[i++] = GenericDAL.PrepareParameter("discount", System.Data.DbType.Int32, this.discount);
            dbParam[i++] = GenericDAL.PrepareParameter("isNewArrVisible", System.Data.DbType.String, this.isNewArrVisible);
            dbParam[i++] = GenericDAL.PrepareParameter("field1", System.Data.DbType.String, this.field1);
            dbParam[i++] = GenericDAL.PrepareParameter("field2", System.Data.DbType.String, this.field2);
            dbParam[i++] = GenericDAL.PrepareParameter("field3", System.Data.DbType.String, this.field3);
            dbParam[i++] = GenericDAL.PrepareParameter("field4", System.Data.DbType.String, this.field4);
            dbParam[i++] = GenericDAL.PrepareParameter("message", System.Data.DbType.String, this.message);
            // Output parameter with initial value 0; its value after the call is taken as the
            // saved customer's id.
            dbParam[i] = GenericDAL.PrepareParameter("RetCustID", System.Data.DbType.Int64, System.Data.ParameterDirection.Output, 0);
            dsApp_Customer objDB = new dsApp_Customer();
            objDB.SaveApp_Customer(dbParam, dbTrans);
            // The output is declared Int64 but converted with Convert.ToInt32, which throws
            // OverflowException if the value exceeds the 32-bit range. On success the id is stored
            // on the instance, so a later save sends it as contactID, and it is also returned.
            this.contactID = Convert.ToInt32(GenericDAL.GetParameterValue(dbParam[i], "RetCustID"));
            return this.contactID;
        }
        /// <summary>
        /// Looks up one contact by id within a company and returns the data layer's DataSet
        /// unchanged.
        /// </summary>
        public DataSet GetContactByID(long contactID, int CompID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[2];
            dbParam[i++] = GenericDAL.PrepareParameter("contactID", System.Data.DbType.Int64, contactID);
            dbParam[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            dsApp_Customer objDB = new dsApp_Customer();
            return objDB.GetContactByID(dbParam);
        }
    }
}
