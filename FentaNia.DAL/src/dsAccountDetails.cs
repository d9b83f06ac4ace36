/*
 * Account lookups and reports for the rest of the program: each method runs one stored procedure
 * through a shared GenericDAL, passing the caller's DbParameter array unchanged and returning the
 * result as is. Most methods return a DataSet, while the contact-person and age-wise due lists
 * return a single DataTable. No method takes a DbTransaction, so none of these calls join a
 * caller's transaction.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsAccountDetails
    {
        /// <summary>
        /// Created with each dsAccountDetails and reused by every method.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL(); 
        public DataSet GetAccountList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetAccountListForTrans", true, param);
        }
        public DataSet GetAccountByAccID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetAccountDetailByAccID", true, param);
        }
        public DataSet GetAccountSummaryForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetAccountSummaryForReport", true, param);
        }
        /// <summary>
        /// EA form of the summary report, served by its own procedure; the EA details report below
        /// follows the same split.
        /// </summary>
        public DataSet GetEAAccountSummaryForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetAccountSummaryForReport",true, param);
        }
        public DataSet GetAccountListForTrialBalance(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetAccountListForTrialBalance", true, param);
        }
        public DataSet GetAccountStatementForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetAccountStatementForReport", true, param);
        }
        public DataSet GetAccountSummaryOutstandingReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetAccountSummaryOutstandingReport", true, param);
        }
        public DataTable GetContactPersonList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetContactPersonList", true, param);
        }
        /// <summary>
        /// Branch variant of the statement; the procedure name differs from the method name.
        /// </summary>
        public DataSet GetAccountStatementForBranchReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetAccountStatementForReportForBranch", true, param);
        }
        public DataSet GetAccountDetailsForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetAccountDetailsForReport", true, param);
        }
        public DataSet GetEAAccountDetailsForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetAccountDetailsForReport", true, param);
        }
        public DataSet GetWidgetDetailsForMainEasy(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetWidgetDetailsForMainEasyNEW", true, param);
        }
        public DataTable GetAgeWiseDueList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            // Overwrites the empty table made on the line above, so that allocation never reaches
            // the caller; a null result from the call would be returned as null.
            dt = GenericDAL.ExecuteDataTable("USP_R_GetAgeWiseDueList", true, param);
            return dt;
        }
    }
}
