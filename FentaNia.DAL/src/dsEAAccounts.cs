/*
 * Gathers the account-related calls used for lookups, searches and reports such as the cash, bank
 * and day books, the balance sheet and profit and loss. Every method forwards to one GenericDAL
 * instance with a fixed command name. SaveAccount is the only write and the only method that takes
 * a transaction.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsEAAccounts
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetAccountListByGroup(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetAccountListByGroup", true, param);
        }
        public DataTable GetTDSList(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetTDSList", true, param);
        }

        public DataSet GetDataForProfitLoss(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetDataForProfitLoss", true, param);
        }

        /// <summary>
        /// Returns the integer result of ExecuteNonQuery to the caller. Because it runs within
        /// Trans, a failed account save can be rolled back with the other writes in that
        /// transaction.
        /// </summary>
        public int SaveAccount(System.Data.Common.DbParameter[] param, System.Data.Common.DbTransaction Trans)
        {
            return (GenericDAL.ExecuteNonQuery("USP_IU_EASaveAccount", true, param, Trans));
        }

        public DataTable GetCustDeaDistList(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetCustDeaDistList", true, param);
        }
        public DataTable GetStateList(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetStateList", true, param);
        }
        public DataTable GetCountryList(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetCountryList", true, param);
        }
        public DataTable GetCityList(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetCityList", true, param);
        }
        /// <summary>
        /// Uses the GenericDAL overload without a parameter array, so the taluka list cannot be
        /// filtered by any caller input.
        /// </summary>
        public DataTable GetTalukaList()
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetTalukaList", true);
        }
        /// <summary>
        /// Like GetTalukaList and GetContactDetailList, this takes no parameters, so every caller
        /// gets the same group list for the same database state.
        /// </summary>
        public DataTable GetAccountGroupList()
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetAccountGroupList", true);
        }
        public DataTable GetAccountForSearch(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetAccountForSearch", true, param);
        }
        public DataTable GetAccountByID(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetAccountByID", true, param);
        }
        public DataSet GetAccountByIDForInvoice(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetAccountByIDForInvoice", true, param);
        }
        public DataTable GetCashBookReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetCashBookReport", true, param);
        }

        public DataTable GetDataForBalanceSheet(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetDataForBalanceSheet", true, param);
        }

        public DataSet GetContactDetailList()
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetContactDetailList", true);
        }
        public DataSet GetDayBookReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetDayBookReport", true, param);
        }
        public DataTable GetBankBookReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetBankBookReport", true, param);
        }
        /// <summary>
        /// A single call returns a DataSet from the country-city-state command, as an alternative
        /// to calling GetCountryList, GetCityList and GetStateList one by one.
        /// </summary>
        public DataSet GetCountryCityStateList(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_API_GETCountryCityState", true, param);
        }

        /// <summary>
        /// The method name and the command it runs differ: it returns whatever
        /// USP_EAGetAllCustNameList yields, as a DataSet.
        /// </summary>
        public DataSet EAGetAllInitialDataList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetAllCustNameList", true, param);
        }

    }
}
