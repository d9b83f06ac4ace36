/*
 * Saves an outgoing SMS record and searches saved SMS records. Values are packed into named
 * DbParameter arrays and passed to the dsSMS data class. SaveSMS opens, commits and rolls back its
 * own transaction, while GetSMSDetailSearch reads without one. Both use one shared GenericDAL
 * instance, which builds the parameters and opens the transaction.
 */
using System.Data;

namespace FentaNia.BLL
{
    public class SMS : FentaNia.BOProperties.SMS
    {
        #region Methods

        /// <summary>
        /// Values come from the obj argument, not from this instance. Failure is reported only
        /// through the return value: any exception is caught, the transaction is rolled back if it
        /// was opened, and false is returned, so callers must check the result.
        /// </summary>
        public bool SaveSMS(SMS obj)
        {
            System.Data.Common.DbTransaction dbTrans = null;
            DataTable dtData = new DataTable();
            try
            {
                int paramCount = 0;
                System.Data.Common.DbParameter[] parameters = new System.Data.Common.DbParameter[6];
                parameters[paramCount++] = GenericDAL.PrepareParameter("MobileNumber", DbType.String, obj.MobileNumber);
                parameters[paramCount++] = GenericDAL.PrepareParameter("Message", DbType.String, obj.Message);
                parameters[paramCount++] = GenericDAL.PrepareParameter("Form", DbType.String, obj.Form);
                parameters[paramCount++] = GenericDAL.PrepareParameter("Status", DbType.String, obj.Status);
                parameters[paramCount++] = GenericDAL.PrepareParameter("Error", DbType.String, obj.Error);
                parameters[paramCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);

                // The transaction opens only after every parameter is built, so an error while
                // building leaves dbTrans null and the catch block skips the rollback.
                dbTrans = GenericDAL.BeginDBTransaction();

                FentaNia.DAL.dsSMS data = new FentaNia.DAL.dsSMS();
                data.SaveSMS(parameters, dbTrans);

                dbTrans.Commit();


                return true;
            }
            catch (System.Exception)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                return false;
            }
        }

        /// <summary>
        /// The five filters are passed through unchanged and in argument order, with no
        /// transaction.
        /// </summary>
        public DataTable GetSMSDetailSearch(string InquiryNo, System.DateTime FromDate, System.DateTime ToDate, string SendFrom, int CompanyID)
        {
            int paramCount = 0;
            System.Data.Common.DbParameter[] parameters = new System.Data.Common.DbParameter[5];
            parameters[paramCount++] = GenericDAL.PrepareParameter("InquiryNo", DbType.String, InquiryNo);
            parameters[paramCount++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            parameters[paramCount++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            parameters[paramCount++] = GenericDAL.PrepareParameter("SendFrom", DbType.String, SendFrom);
            parameters[paramCount++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            FentaNia.DAL.dsSMS data = new FentaNia.DAL.dsSMS();
            return data.GetSMSDetailSearch(parameters);
        }

        #endregion

        #region "Initialisation"

        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        #endregion
    }
}
