/*
 * Business logic for company financial years. Each method packs its inputs into DbParameter arrays
 * through the shared GenericDAL field and passes them to a new dsEACompanyYear data object. Saving
 * runs inside a transaction that is committed only after the record's ID has been read back.
 * IsOneYearDateSpan is a pure date check with no database access.
 */
using System;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data;
using FentaNiaLib.Utilities;
using FentaNia.DAL;
using System.Windows.Forms;
using FentaNia.BOProperties;

namespace FentaNia.BLL
{
    [Serializable]
    public class EACompanyYear : BOProperties.EACompanyYear
    {
        GenericDAL GenericDAL = new GenericDAL();       
        #region Public Methods

        /// <summary>
        /// Returns the ID from the RetCompYearID output. Any failure rolls the transaction back and
        /// rethrows, so no ID is returned.
        /// </summary>
        public int SaveEACompanyYear()
        {
            DbTransaction dbTransaction = null;
            int retCompYearID = 0;
            dsEACompanyYear objCompYearDAL = new dsEACompanyYear();
            try
            {
                int index = 0;
                DbParameter[] parms = new DbParameter[7];
                parms[index++] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, CompYearID);
                parms[index++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int64, CompanyID);
                parms[index++] = GenericDAL.PrepareParameter("FinYear", DbType.String, FinYear);
                parms[index++] = GenericDAL.PrepareParameter("FinYearStartDate", DbType.DateTime, FinYearStartDate);
                parms[index++] = GenericDAL.PrepareParameter("FinYearEndDate", DbType.DateTime, FinYearEndDate);
                parms[index++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, IsActive);
                // index is 6 after six increments and is not advanced, so the same slot is read
                // back after the call.
                parms[index] = GenericDAL.PrepareParameter("RetCompYearID", DbType.Int64, ParameterDirection.Output, 0);

                dbTransaction = GenericDAL.BeginDBTransaction();
                
                objCompYearDAL.SaveEACompanyYear(parms, dbTransaction);

                // The output is read before Commit, while the transaction is still open.
                retCompYearID = Convert.ToInt32((GenericDAL.GetParameterValue(parms[index], "RetCompYearID")));

                dbTransaction.Commit();
            }
            catch (Exception Ex)
            {
                // dbTransaction is still null if the failure came before BeginDBTransaction
                // returned.
                if (dbTransaction != null)
                    dbTransaction.Rollback();
                throw Ex;
            }
            return retCompYearID;
        }

        #endregion

        #region Static methods

        /// <summary>
        /// True when dtEnd lies between dtStart and one year after dtStart less one day, both ends
        /// included, comparing dates only. Example: an end equal to the start gives 0 days and
        /// true; an end a day before the start gives -1 and false; an end exactly one year after
        /// the start is one day past tsYear and gives false.
        /// </summary>
        public static bool IsOneYearDateSpan(DateTime dtStart, DateTime dtEnd)
        {
            TimeSpan ts, tsYear;

            DateTime oneYearFromStart = dtStart.AddYears(1);
            DateTime oneDayBeforeCalc = oneYearFromStart.AddDays(-1);

            ts = oneDayBeforeCalc.Date - dtEnd.Date;

        // Shortcut for an end on the last day of the one-year span; the range test below would
        // accept this case too.
        if(ts.Days==0)
                return true;

            ts = dtEnd.Date - dtStart.Date;
            // tsYear is 364 days, or 365 when the span includes a 29 February.
            tsYear = dtStart.AddYears(1).AddDays(-1).Date - dtStart.Date;

            if (ts.Days <= tsYear.Days && ts.Days >= 0)
                return true;

                return false;
        }

        #endregion

        #region Get Companyyear details

        public DataTable GetCompanyYearForSearch(int CompanyID, int Status)
        {
            DbParameter[] parms = new DbParameter[2];
            parms[0] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            parms[1] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
            dsEACompanyYear objCompYearDAL = new dsEACompanyYear();
            return objCompYearDAL.GetCompanyYearForSearch(parms);
        }        

        public DataSet GetCompanyYearListByUserNameAndPassword(string UserName, string Password, int CompID)
        {
            UserMgmt user = new UserMgmt();
            DbParameter[] parms = new DbParameter[3];
            parms[0] = GenericDAL.PrepareParameter("UserName", DbType.String, UserName);
            // The password goes through UserMgmt.EncryptPassword before it is placed in the
            // parameter.
            parms[1] = GenericDAL.PrepareParameter("Password", DbType.String, user.EncryptPassword(Password));
            parms[2] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsEACompanyYear objCompDAL = new dsEACompanyYear();
            return objCompDAL.GetCompanyYearListByUserNameAndPassword(parms);
        }
        public DataTable GetCompanyYearByID(long CompanyYearID)
        {
            DbParameter[] parms = new DbParameter[1];
            parms[0] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int64, CompanyYearID);
            dsEACompanyYear objCompYearDAL = new dsEACompanyYear();
            return objCompYearDAL.GetCompanyYearByID(parms);
        }

        #endregion
    }
}
