/*
 * Handles catalog OTP requests: search, saving a request, deleting one by ID, and reading expiry
 * and request dates. Each method is a single GenericDAL call with a fixed routine name. Reads
 * return either a DataTable or a DataSet.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsCatalogOTPRequest
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetOtpRequest(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_C_GetOtpForSearch", true, param);
        }
        /// <summary>
        /// Returns ExecuteNonQuery's result as a long.
        /// </summary>
        public long RequestOTPSave(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_CAT_SaveOtpByCompID", true, param);
        }
        /// <summary>
        /// Returns a DataSet from the delete routine, so callers can read any rows it sends back.
        /// </summary>
        public DataSet DeleteOTPRequestByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("DeleteCatalogOTPRequestID", true, param);
        }
        public DataTable GetOtpExpiryDate(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_C_GetOtpExpiryForSearch", true, param);
        }
        public DataSet GetOtpRequestDate(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_C_GetOtpRequestDate", true, param);
        }
    }
}
