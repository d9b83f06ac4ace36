/*
 * Builds typed DbParameter arrays for account lists, account reports, trial balance, dashboard
 * widgets and age-wise dues. Each method hands its array to a new dsAccountDetails instance,
 * calling the dsAccountDetails method of the same name, and returns that method's DataSet or
 * DataTable unchanged. The only shared state is the GenericDAL field, which is used solely to
 * prepare parameters, so the methods can be called in any order. None of these methods opens or
 * passes a transaction.
 */
using FentaNia.BOProperties;
using FentaNia.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class AccountDetails
    {
        /// <summary>
        /// One GenericDAL per AccountDetails instance, shared by every method here and used only to
        /// call PrepareParameter.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        public DataSet GetAccountList(DateTime FromDate, DateTime ToDate, long AccountID, int GroupID, int CompanyID, int CompanyYearID, long UserID
            ,string City, string ContactPerson)
        {

            // The array length is fixed at 9 and each slot is filled in turn. Adding a filter
            // means raising the size as well, or the extra assignment throws
            // IndexOutOfRangeException. City and ContactPerson are passed through without checks
            // or trimming here.
            DbParameter[] prm = new DbParameter[9];
            prm[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            prm[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            // AccountID is sent as Int64 here and in GetAccountByAccID, but as Int32 in the report
            // methods below, matching their int arguments.
            prm[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            prm[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            prm[4] = GenericDAL.PrepareParameter("GroupID", DbType.Int32, GroupID);
            prm[5] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            prm[6] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            prm[7] = GenericDAL.PrepareParameter("City", DbType.String, City);
            prm[8] = GenericDAL.PrepareParameter("ContactPerson", DbType.String, ContactPerson);
            dsAccountDetails ds = new dsAccountDetails();
            return ds.GetAccountList(prm);
        }
        /// <summary>
        /// Takes the same date, company, year and user arguments as GetAccountList but has no
        /// group, city or contact filters, so only six slots are needed.
        /// </summary>
        public DataSet GetAccountByAccID(DateTime FromDate, DateTime ToDate, long AccountID, int CompanyID, int CompanyYearID, long UserID)
        {
            DbParameter[] prm = new DbParameter[6];
            prm[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            prm[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            prm[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            prm[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
         
            prm[4] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            prm[5] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
      
            dsAccountDetails ds = new dsAccountDetails();
            return ds.GetAccountByAccID(prm);
        }
        
        /// <summary>
        /// AccountID is an int in this method and in the later report methods. A caller holding a
        /// long account ID must therefore narrow it explicitly, since C# has no implicit
        /// long-to-int conversion.
        /// </summary>
        public DataSet GetAccountSummaryForReport(DateTime FromDate, DateTime ToDate, int AccountID, int CompanyID, int CompanyYearID,long UserID)
        {
            DbParameter[] prm = new DbParameter[6];
            prm[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            prm[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            prm[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            prm[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            prm[4] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            prm[5] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            dsAccountDetails ds = new dsAccountDetails();
            return ds.GetAccountSummaryForReport(prm);
        }
        /// <summary>
        /// Unlike GetAccountSummaryForReport, this call sends no UserID: only the dates, account,
        /// company and year.
        /// </summary>
        public DataSet GetAccountStatementForReport(DateTime FromDate, DateTime ToDate, int AccountID, int CompanyID, int CompanyYearID)
        {
            DbParameter[] prm = new DbParameter[5];
            prm[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            prm[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            prm[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            prm[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            prm[4] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
          

            dsAccountDetails ds = new dsAccountDetails();
            return ds.GetAccountStatementForReport(prm);
        }

        /// <summary>
        /// Builds the same five parameters as GetAccountStatementForReport and differs only in the
        /// dsAccountDetails method that receives them.
        /// </summary>
        public DataSet GetAccountSummaryOutstandingReport(DateTime FromDate, DateTime ToDate, int AccountID, int CompanyID, int CompanyYearID)
        {
            DbParameter[] prm = new DbParameter[5];
            prm[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            prm[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            prm[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            prm[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            prm[4] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);

            dsAccountDetails ds = new dsAccountDetails();
            return ds.GetAccountSummaryOutstandingReport(prm);
        }
        /// <summary>
        /// The only call in this class keyed by company alone, with no dates or year. It returns a
        /// DataTable rather than a DataSet.
        /// </summary>
        public DataTable GetContactPersonList(int CompanyID)
        {
            DbParameter[] prm = new DbParameter[1];
            prm[0] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dsAccountDetails ds = new dsAccountDetails();
            return ds.GetContactPersonList(prm);
        }
       

        /// <summary>
        /// GetAccountDetailsForReport and GetEAAccountDetailsForReport build identical
        /// five-parameter arrays in the same slot order. Only the dsAccountDetails method they call
        /// differs.
        /// </summary>
        public DataSet GetAccountDetailsForReport(DateTime FromDate, DateTime ToDate, int AccountID, int CompanyID, int CompanyYearID)
        {
            DbParameter[] prm = new DbParameter[5];
            prm[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            prm[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            prm[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            prm[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            prm[4] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dsAccountDetails ds = new dsAccountDetails();
            return ds.GetAccountDetailsForReport(prm);
        }
        public DataSet GetEAAccountDetailsForReport(DateTime FromDate, DateTime ToDate, int AccountID, int CompanyID, int CompanyYearID)
        {
            DbParameter[] prm = new DbParameter[5];
            prm[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            prm[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            prm[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            prm[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            prm[4] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dsAccountDetails ds = new dsAccountDetails();
            return ds.GetEAAccountDetailsForReport(prm);
        }


        /// <summary>
        /// GroupID is appended last, at slot 6, whereas GetAccountList puts it at slot 4. The name
        /// passed with it is GroupID in both cases.
        /// </summary>
        public DataSet GetAccountListForTrialBalance(DateTime FromDate, DateTime ToDate, int AccountID, int CompanyID, int CompanyYearID, long UserID,int GroupID)
        {
            DbParameter[] prm = new DbParameter[7];
            prm[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            prm[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            prm[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            prm[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            prm[4] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            prm[5] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            prm[6] = GenericDAL.PrepareParameter("GroupID", DbType.Int32, GroupID);
            dsAccountDetails ds = new dsAccountDetails();
            return ds.GetAccountListForTrialBalance(prm);
        }
        /// <summary>
        /// Sends two date ranges, FromDate/ToDate and StartDate/EndDate, as separate parameters.
        /// This layer neither relates them to each other nor validates them.
        /// </summary>
        public DataSet GetAccountStatementForBranchReport(DateTime FromDate, DateTime ToDate, int AccountID, int CompanyID, int CompanyYearID,
            DateTime StartDate, DateTime EndDate)
        {
            DbParameter[] prm = new DbParameter[7];
            prm[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            prm[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            prm[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            prm[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            prm[4] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            prm[5] = GenericDAL.PrepareParameter("StartDate", DbType.DateTime, StartDate);
            prm[6] = GenericDAL.PrepareParameter("EndDate", DbType.DateTime, EndDate);

            dsAccountDetails ds = new dsAccountDetails();
            return ds.GetAccountStatementForBranchReport(prm);
        }
       

        /// <summary>
        /// Ten parameters. UserID is sent as Int32 here, unlike the Int64 used elsewhere in this
        /// class, because the argument is an int. LoadString and CompAccID pass through unchanged.
        /// </summary>
        public DataSet GetWidgetDetailsForMainEasy(DateTime FromDate, DateTime ToDate, int UserType, int UserID, int CompanyID, int CompanyYearID, int SubType, string LoadString, long CompAccID, int ParentCompID)
        {
            DbParameter[] prm = new DbParameter[10];
            prm[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            prm[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            prm[2] = GenericDAL.PrepareParameter("UserType", DbType.Int32, UserType);
            prm[3] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            prm[4] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            prm[5] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            prm[6] = GenericDAL.PrepareParameter("SubType", DbType.Int32, SubType);
            prm[7] = GenericDAL.PrepareParameter("LoadString", DbType.String, LoadString);
            prm[8] = GenericDAL.PrepareParameter("CompAccID", DbType.Int64, CompAccID);
            prm[9] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            dsAccountDetails ds = new dsAccountDetails();
            return ds.GetWidgetDetailsForMainEasy(prm);
        }

        /// <summary>
        /// The argument CustTypeID is sent under the name CustomerTypeID, and CompID keeps the name
        /// CompID where other methods use CompanyID. Parameter names therefore do not always match
        /// argument names.
        /// </summary>
        public DataTable GetAgeWiseDueList(int CustTypeID, int CompID, int Days,int DaysNew,int CompanyYearID, long UserID)
        {
            // retData starts as an empty table and is replaced by the data-layer result. On any
            // exception the catch rethrows, so a failure never returns the empty table.
            DataTable retData = new DataTable();
            try
            {
                // Slots are filled through i++, so slot order follows statement order; the six
                // assignments fill exactly the six slots.
                int i = 0;
                DbParameter[] prm = new DbParameter[6];
                prm[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                prm[i++] = GenericDAL.PrepareParameter("CustomerTypeID", DbType.Int32, CustTypeID);
                prm[i++] = GenericDAL.PrepareParameter("Days", DbType.Int32, Days);
                prm[i++] = GenericDAL.PrepareParameter("DaysNew", DbType.Int32, DaysNew);
                prm[i++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
                prm[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                dsAccountDetails ds = new dsAccountDetails();
                retData = ds.GetAgeWiseDueList(prm);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retData;
        }
        /// <summary>
        /// IncludeOpning is optional and defaults to false. A caller passing six arguments still
        /// sends it, as Boolean false, in slot 6.
        /// </summary>
        public DataSet GetEAAccountSummaryForReport(DateTime FromDate, DateTime ToDate, int AccountID, int CompanyID, int CompanyYearID, long UserID,
        bool IncludeOpning=false)
        {
            DbParameter[] prm = new DbParameter[7];
            prm[0] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            prm[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            prm[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            prm[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            prm[4] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            prm[5] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            prm[6] = GenericDAL.PrepareParameter("IncludeOpning", DbType.Boolean, IncludeOpning);
            dsAccountDetails ds = new dsAccountDetails();
            return ds.GetEAAccountSummaryForReport(prm);
        }
    }
}
