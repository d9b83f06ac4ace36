/*
 * Read-only access to account data. Each method sends its parameter array with a fixed command
 * name to GenericDAL and returns the DataSet it builds. The data covers the account list for
 * transactions, one account's details, the summary, statement and detail reports, and the main
 * screen widget data. No method takes a transaction or changes data.
 */
using System.Data;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsEAAccountDetails
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataSet GetAccountList(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetAccountListForTrans", true, param);
        }
        public DataSet GetAccountByAccID(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetAccountDetailByAccID", true, param);
        }
        public DataSet GetAccountSummaryForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetAccountSummaryForReport", true, param);
        }
        public DataSet GetAccountStatementForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetAccountStatementForReport", true, param);
        }
        public DataSet GetAccountDetailsForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetAccountDetailsForReport", true, param);
        }
        public DataSet GetWidgetDetailsForMainEasy(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetWidgetDetailsForMainEasy", true, param);
        }
    }
}
