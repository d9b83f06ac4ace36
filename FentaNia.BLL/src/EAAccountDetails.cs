/*
 * Builds named, typed database parameters from report filters and hands them to a data-set object
 * that returns the results as a DataSet. Each public method follows the same steps: it fills a
 * fixed-size DbParameter array through the shared GenericDAL helper, creates a fresh
 * dsEAAccountDetails, and calls the matching method on it with that array. Every method except the
 * widget one filters by a FromDate to ToDate range, an AccountID, a CompanyID and a CompanyYearID,
 * and GetAccountList adds GroupID. Apart from the one GenericDAL instance, no state is kept
 * between calls.
 */
using System;
using System.Data.Common;
using System.Data;
using System.Drawing.Imaging;

namespace FentaNia.BLL
{
    public class EAAccountDetails
    {
        /// <summary>
        /// Created once per EAAccountDetails instance and used here only to build parameters.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        #region Public Methods

        /// <summary>
        /// Returns the account list for the given period, account, group, company and company year.
        /// GroupID sits at index 4, after CompanyID, rather than in argument order. When adding a
        /// parameter, keep the array size and every index in step.
        /// </summary>
        public DataSet GetAccountList(DateTime FromDate, DateTime ToDate, int AccountID,int GroupID, int CompanyID, int CompanyYearID)
        {
            // The size must equal the number of slots filled below, or an unfilled slot is passed
            // on as null.
            DbParameter[] arrPara = new DbParameter[6];
            arrPara[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPara[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPara[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            arrPara[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            arrPara[4] = GenericDAL.PrepareParameter("GroupID", DbType.Int32, GroupID);
            arrPara[5] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            // A new data-set object is made on each call, so nothing carries over from one call to
            // the next.
            FentaNia.DAL.dsEAAccountDetails ds = new FentaNia.DAL.dsEAAccountDetails();
            return ds.GetAccountList(arrPara);
        }

        /// <summary>
        /// Takes the same five filters as the report methods below but sends them to
        /// GetAccountByAccID on the data-set object.
        /// </summary>
        public DataSet GetAccountByAccID(DateTime FromDate, DateTime ToDate, int AccountID, int CompanyID, int CompanyYearID)
        {
            DbParameter[] arrPara = new DbParameter[5];
            arrPara[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPara[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPara[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            arrPara[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            arrPara[4] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            FentaNia.DAL.dsEAAccountDetails ds = new FentaNia.DAL.dsEAAccountDetails();
            return ds.GetAccountByAccID(arrPara);
        }


        /// <summary>
        /// The three report methods differ only in which data-set method receives the identical
        /// five-parameter array. A change to the filters must be made in each of them.
        /// </summary>
        public DataSet GetAccountSummaryForReport(DateTime FromDate, DateTime ToDate, int AccountID, int CompanyID, int CompanyYearID)
        {
            DbParameter[] arrPara = new DbParameter[5];
            arrPara[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPara[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPara[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            arrPara[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            arrPara[4] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            FentaNia.DAL.dsEAAccountDetails ds = new FentaNia.DAL.dsEAAccountDetails();
            return ds.GetAccountSummaryForReport(arrPara);
        }

        public DataSet GetAccountStatementForReport(DateTime FromDate, DateTime ToDate, int AccountID, int CompanyID, int CompanyYearID)
        {
            DbParameter[] arrPara = new DbParameter[5];
            arrPara[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPara[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPara[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            arrPara[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            arrPara[4] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            FentaNia.DAL.dsEAAccountDetails ds = new FentaNia.DAL.dsEAAccountDetails();
            return ds.GetAccountStatementForReport(arrPara);
        }

        public DataSet GetAccountDetailsForReport(DateTime FromDate, DateTime ToDate, int AccountID, int CompanyID, int CompanyYearID)
        {
            DbParameter[] arrPara = new DbParameter[5];
            arrPara[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPara[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPara[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            arrPara[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            arrPara[4] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            FentaNia.DAL.dsEAAccountDetails ds = new FentaNia.DAL.dsEAAccountDetails();
            return ds.GetAccountDetailsForReport(arrPara);
        }

     

        /// <summary>
        /// Filters by user instead of by account, using UserType and UserID. It adds SubType and a
        /// LoadString text value to the date range and company keys. All eight slots are filled in
        /// index order 0 to 7.
        /// </summary>
        public DataSet GetWidgetDetailsForMainEasy(DateTime FromDate, DateTime ToDate, int UserType, int UserID, int CompanyID, int CompanyYearID,int SubType,string LoadString)
        {
            DbParameter[] arrPara = new DbParameter[8];
            arrPara[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPara[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPara[2] = GenericDAL.PrepareParameter("UserType", DbType.Int32, UserType);
            arrPara[3] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            arrPara[4] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            arrPara[5] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            arrPara[6] = GenericDAL.PrepareParameter("SubType", DbType.Int32, SubType);
            // The only string parameter in this class; every other parameter is an Int32 or a
            // DateTime.
            arrPara[7] = GenericDAL.PrepareParameter("LoadString", DbType.String, LoadString);
            FentaNia.DAL.dsEAAccountDetails ds = new FentaNia.DAL.dsEAAccountDetails();
            return ds.GetWidgetDetailsForMainEasy(arrPara);
        }

        #endregion

    }
}
