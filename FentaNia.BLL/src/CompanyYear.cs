/*
 * Saves a company financial year from the inherited properties and offers lookups by company, by
 * ID and by user credentials. It also provides a static check that an end date lies within one
 * year of a start date. SaveCompanyYear runs inside a caller's transaction and keeps the new year
 * ID, returned through an output parameter, in a private field. SaveEACompanyYear wraps that call
 * in its own transaction and returns the field after commit.
 */
using FentaNia.BOProperties;
using FentaNia.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class CompanyYear : FentaNia.BOProperties.CompanyYear
    {
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        /// <summary>
        /// Set only by SaveCompanyYear from the RetCompYearID output and read only by
        /// SaveEACompanyYear.
        /// </summary>
        private int ID;

        /// <summary>
        /// If BeginDBTransaction fails, tran stays null and the rollback is skipped. Either way the
        /// exception is rethrown, so no ID is returned.
        /// </summary>
        public int SaveEACompanyYear()
        {
            DbTransaction tran = null;
            try
            {
                tran = GenericDAL.BeginDBTransaction();
                SaveCompanyYear(tran);
                tran.Commit();
            }
            catch (Exception ex)
            {
                if (tran != null) tran.Rollback();
                throw ex;
            }
            return ID; ;
        }

        public void SaveCompanyYear(DbTransaction DbTrans)
        {
            dsCompanyYear ds = new dsCompanyYear();
            int i = 0;
            DbParameter[] prm = new DbParameter[7];
            prm[i++] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, this.CompYearID);
            prm[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int64, this.CompanyID);
            prm[i++] = GenericDAL.PrepareParameter("FinYear", DbType.String, this.FinYear);
            prm[i++] = GenericDAL.PrepareParameter("FinYearStartDate", DbType.DateTime, this.FinYearStartDate);
            prm[i++] = GenericDAL.PrepareParameter("FinYearEndDate", DbType.DateTime, this.FinYearEndDate);
            prm[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, this.IsActive);
            // The last slot is the output parameter; after six increments i is 6, and the same i
            // is used to read the value back after the save.
            prm[i] = GenericDAL.PrepareParameter("RetCompYearID", DbType.Int64, ParameterDirection.Output, 0);
            ds.SaveCompanyYear(prm, DbTrans);
            this.ID = Convert.ToInt32(GenericDAL.GetParameterValue(prm[i], "RetCompYearID"));
        }
        #region Additional methods
        /// <summary>
        /// Returns true when dtEnd falls from dtStart up to one day before dtStart's anniversary,
        /// ignoring time of day. With a 365-day year, dtEndYear is 364 days after the start: an end
        /// at +364 days gives span 0 and true, an end at +10 days passes the second check (0 ≤ 10 ≤
        /// 364), and an end before the start gives a negative span and false. When the year
        /// includes a leap day, the limit becomes 365.
        /// </summary>
        public static bool IsOneYearDateSpan(DateTime dtStart, DateTime dtEnd)
        {
            TimeSpan span;
            DateTime dtEndYear = dtStart.AddYears(1).AddDays(-1);
            span = dtEndYear.Date - dtEnd.Date;
            if (span.Days == 0) return true;
            span = dtEnd.Date - dtStart.Date;
            TimeSpan spanNew = (dtStart.AddYears(1).AddDays(-1).Date - dtStart.Date);
            if (span.Days <= spanNew.Days && span.Days >= 0) return true;
            return false;
        }
        public DataTable GetCompanyYearForSearch(int CompanyID, int Status)
        {
            DbParameter[] prm = new DbParameter[2];
            prm[0] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            prm[1] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
            dsCompanyYear ds = new dsCompanyYear();
            return ds.GetCompanyYearForSearch(prm);
        }

        public DataSet GetCompanyYearListByUserNameAndPassword(string UserName, string Password, int CompID)
        {
            UserMgmt mgmt = new UserMgmt();
            DbParameter[] prm = new DbParameter[3];
            prm[0] = GenericDAL.PrepareParameter("UserName", DbType.String, UserName);
            // Only the output of UserMgmt.EncryptPassword is placed in the parameter, so the
            // lookup compares against the encrypted form, not the plain password.
            prm[1] = GenericDAL.PrepareParameter("Password", DbType.String, mgmt.EncryptPassword(Password));
            prm[2] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsCompanyYear ds = new dsCompanyYear();
            return ds.GetCompanyYearListByUserNameAndPassword(prm);
        }

        public DataTable GetCompanyYearByID(long CompanyYearID)
        {
            DbParameter[] prm = new DbParameter[1];
            prm[0] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int64, CompanyYearID);
            dsCompanyYear ds = new dsCompanyYear();
            return ds.GetCompanyYearByID(prm);
        }

        #endregion
    }
}
