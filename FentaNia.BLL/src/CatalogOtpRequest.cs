/*
 * Reads, saves, updates and deletes OTP request records. Each method packs named, typed
 * DbParameter values, creates a fresh dsCatalogOTPRequest and returns its result. RequestOTPSave
 * generates a random four-digit code with RNGCryptoServiceProvider, while the two RequestOTPUpdate
 * overloads take the code from an argument or from obj.OTP. All three send the same five inputs
 * plus a RetId output through dsCatalogOTPRequest.RequestOTPSave and store the returned id on this
 * instance's Id. Any transaction is passed in by the caller and never opened here.
 */
using FentaNia.BOProperties;
using FentaNiaLib.DAL;
using FentaNiaLib.Utilities;
using FentaNia.DAL;
using System;
using System.Data;
using System.Data.Common;
using System.Security.Cryptography;
using System.Text;

namespace FentaNia.BLL
{
    /// <summary>
    /// Extends the CatalogOTPRequest property class; the save and update methods read fields from
    /// their obj argument but write the returned id to this instance.
    /// </summary>
    public  class CatalogOtpRequest:FentaNia.BOProperties.CatalogOTPRequest
    {
        /// <summary>
        /// Only builds parameters and reads back output values here; no transaction is started
        /// through it.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        //Get OTP
        public DataTable GetOtpRequest(Int64 CompID)
        {
            // A new data object is created per call, so no data-layer state carries over between
            // methods.
            DbParameter[] parmContact = new DbParameter[1];
            parmContact[0] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            dsCatalogOTPRequest objds = new dsCatalogOTPRequest();
            return objds.GetOtpRequest(parmContact);
        }

        //Save OTP
        public Int64 RequestOTPSave(CatalogOtpRequest obj, DbTransaction DbTrans = null)
        {
            try
            {

                // BitConverter.ToUInt32 yields 0 to 4294967295, % 8999 maps that to 0 to 8998, and
                // adding 1000 gives 1000 to 9998, always four digits; for example 9000 % 8999 = 1,
                // giving 1001.
                int randomNumber;
                using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
                {
                    byte[] randomBytes = new byte[4];
                    rng.GetBytes(randomBytes);
                    randomNumber = 1000 + (int)(BitConverter.ToUInt32(randomBytes, 0) % 8999);
                }
                int intPos = 0;

                DbParameter[] paramsContact = new DbParameter[6];
                // The generated code replaces whatever obj.OTP holds, and the caller gets back
                // only the id, not the code.
                paramsContact[intPos++] = GenericDAL.PrepareParameter("Id", DbType.Int64, obj.Id);
                paramsContact[intPos++] = GenericDAL.PrepareParameter("Otp", DbType.Int64, randomNumber);
                paramsContact[intPos++] = GenericDAL.PrepareParameter("CreationTime", DbType.DateTime, obj.CreationTime);
                // ExpiryDate is sent as DbType.Date while CreationTime is sent as DbType.DateTime.
                paramsContact[intPos++] = GenericDAL.PrepareParameter("otpExpireDate", DbType.Date, obj.ExpiryDate);
                paramsContact[intPos++] = GenericDAL.PrepareParameter("status", DbType.String, obj.Status);
                // Output slot at index 5, which intPos still addresses for the read-back.
                paramsContact[intPos] = GenericDAL.PrepareParameter("RetId", DbType.Int64, ParameterDirection.Output, 0);


                dsCatalogOTPRequest objds = new dsCatalogOTPRequest();
                objds.RequestOTPSave(paramsContact, DbTrans);
                // The id goes to this instance's Id rather than obj.Id, so obj keeps its old
                // value.
                base.Id = Convert.ToInt64(GenericDAL.GetParameterValue(paramsContact[intPos], "RetId"));
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return base.Id;
        }

        //Update OTP
        public Int64 RequestOTPUpdate(CatalogOtpRequest obj, int otp, DbTransaction DbTrans)
        {
            try
            {
                int intPos = 0;

                DbParameter[] paramsContact = new DbParameter[6];

                // Same layout and data call as RequestOTPSave, but the code comes from the otp
                // argument instead of being generated.
                paramsContact[intPos++] = GenericDAL.PrepareParameter("Id", DbType.Int64, obj.Id);
                paramsContact[intPos++] = GenericDAL.PrepareParameter("Otp", DbType.Int64, otp);
                paramsContact[intPos++] = GenericDAL.PrepareParameter("CreationTime", DbType.DateTime, obj.CreationTime);
                paramsContact[intPos++] = GenericDAL.PrepareParameter("otpExpireDate", DbType.Date, obj.ExpiryDate);
                paramsContact[intPos++] = GenericDAL.PrepareParameter("status", DbType.String, obj.Status);
                paramsContact[intPos] = GenericDAL.PrepareParameter("RetId", DbType.Int64, ParameterDirection.Output, 0);


                dsCatalogOTPRequest objds = new dsCatalogOTPRequest();
                objds.RequestOTPSave(paramsContact, DbTrans);
                base.Id = Convert.ToInt64(GenericDAL.GetParameterValue(paramsContact[intPos], "RetId"));
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return base.Id;
        }

        //Delete OTP
        public DataSet DeleteOTPRequestByID(Int64 ID)
        {
            // Deletes by ID and returns the DataSet the data layer produces; exceptions are
            // rethrown.
            DbParameter[] paramsContact = new DbParameter[1];

            dsCatalogOTPRequest objds = new dsCatalogOTPRequest();
            DataSet dsContact = new DataSet();
            try
            {
                paramsContact[0] = GenericDAL.PrepareParameter("ID", DbType.Int64, ID);
                dsContact = objds.DeleteOTPRequestByID(paramsContact);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return dsContact;
        }

        //Get OTP expiration date
        public DataTable GetOtpExpiryDate(Int64 Id,string Mobile)
        {
            // Looks up by record id and mobile number and returns the data layer's table.
            DbParameter[] parmContact = new DbParameter[2];
            parmContact[0] = GenericDAL.PrepareParameter("Id", DbType.Int64, Id);
            parmContact[1] = GenericDAL.PrepareParameter("MobileNumber", DbType.String, Mobile);
            dsCatalogOTPRequest objds = new dsCatalogOTPRequest();
            return objds.GetOtpExpiryDate(parmContact);
        }
        //Update OTP
        public Int64 RequestOTPUpdate(CatalogOtpRequest obj, DbTransaction DbTrans)
        {
            try
            {
                int intPos = 0;

                DbParameter[] paramsContact = new DbParameter[6];

                // This overload generates no code and sends obj.OTP as it stands, so it must be
                // set before the call.
                paramsContact[intPos++] = GenericDAL.PrepareParameter("Id", DbType.Int64, obj.Id);
                paramsContact[intPos++] = GenericDAL.PrepareParameter("Otp", DbType.Int64, obj.OTP);
                paramsContact[intPos++] = GenericDAL.PrepareParameter("CreationTime", DbType.DateTime, obj.CreationTime);
                paramsContact[intPos++] = GenericDAL.PrepareParameter("otpExpireDate", DbType.Date, obj.ExpiryDate);
                paramsContact[intPos++] = GenericDAL.PrepareParameter("status", DbType.String, obj.Status);
                paramsContact[intPos] = GenericDAL.PrepareParameter("RetId", DbType.Int64, ParameterDirection.Output, 0);

                dsCatalogOTPRequest objds = new dsCatalogOTPRequest();
                objds.RequestOTPSave(paramsContact, DbTrans);
               
                base.Id = Convert.ToInt64(GenericDAL.GetParameterValue(paramsContact[intPos], "RetId"));
               
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return base.Id;
        }

        //Get OTP date
        public DataSet GetOtpRequestDate(Int64 CompID,string Mobile)
        {
            // Takes company id and mobile number and returns a DataSet, which can hold more than
            // one table.
            DbParameter[] parmContact = new DbParameter[2];
            parmContact[0] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            parmContact[1] = GenericDAL.PrepareParameter("MobileNumber", DbType.String, Mobile);
            dsCatalogOTPRequest objds = new dsCatalogOTPRequest();
            return objds.GetOtpRequestDate(parmContact);
        }
    }
}
