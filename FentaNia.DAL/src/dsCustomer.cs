/*
 * Gives callers one method per database procedure for customers, accounts, reports, price lists,
 * contacts, mappings and lookup lists. Each method passes a fixed procedure name and the caller's
 * DbParameter array to the GenericDAL instance the class creates for itself, and returns whatever
 * DataTable, DataSet or ExecuteNonQuery value comes back. Reads take no transaction. Most writes
 * also pass on a DbTransaction from the caller, so the caller decides which writes are committed
 * or rolled back together. No method builds, checks or reads parameters, and none catches
 * exceptions, so anything GenericDAL throws reaches the caller.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;


namespace FentaNia.DAL
{
    public class dsCustomer
    {
        /// <summary>
        /// Created with each dsCustomer object and used by every method, so instances share
        /// nothing. The field has the same name as its type, so each GenericDAL.X call in this
        /// class goes through this field.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Save Customer Master
        /// </summary>
        /// <param name="param">DbParameter[]</param>
        /// <returns>long</returns>
        public long SaveCustomer(DbParameter[] param, DbTransaction DbTrans)
        {
            // Returns ExecuteNonQuery's value unchanged as a long. DbTrans is passed straight
            // through, so this save belongs to whatever transaction the caller opened and must
            // later commit or roll back.
            return GenericDAL.ExecuteNonQuery("USP_IU_Customer", true, param, DbTrans);
        }

        /// <summary>
        /// Returned as a DataSet, which can carry several result tables from one call. The Details,
        /// ProfitLoss and Trading methods below follow the same pattern, each with its own
        /// procedure.
        /// </summary>
        public DataSet GetDataForBalanceSheet(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataSet("USP_GetDataForBalanceSheet", true, param));
        }

        /// <summary>
        /// Runs USP_GetVoucherListForSAdmin, whose name differs from the method's. Use the
        /// procedure name when tracing the query in the database.
        /// </summary>
        public DataTable GetVoucherList(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetVoucherListForSAdmin", true, param));
        }

        public DataSet GetDataForBalanceSheetDetails(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataSet("USP_GetDataForBalanceSheetDetails", true, param));
        }

        /// <summary>
        /// Every filter value comes from param. This method adds no input of its own.
        /// </summary>
        public DataTable GetCustomerTypeByTypeID(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetCustomerTypeByTypeID", true, param));
        }

        public DataSet GetDataForProfitLoss(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataSet("USP_GetDataForProfitLoss", true, param));
        }

        public DataSet GetDataForTrading(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataSet("USP_GetDataForTrading", true, param));
        }


        /// <summary>
        /// Get Customer List
        /// </summary>
        /// <param name="param">DbParameter[]</param>
        /// <returns>DataTable</returns>
        public DataTable GetCustomerList(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetCustomerList", true, param));
        }

        public DataTable GetKarigarList(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetKarigarList", true, param));
        }

        public DataTable GetKarigarListForAccount(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetKarigarListForAccount", true, param));
        }

        /// <summary>
        /// The procedure is USP_GetAllKarigarListForAPI, which has an extra All that the method
        /// name lacks. It is separate from the procedures behind GetKarigarList and
        /// GetKarigarListForAccount.
        /// </summary>
        public DataTable GetKarigarListForAPI(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetAllKarigarListForAPI", true, param));
        }


        /// <summary>
        /// Get All Initial Data List --For Customer Master Form
        /// </summary>
        /// <param name="param">DbParameter[]</param>
        /// <returns>DataSet</returns>
        public DataSet GetAllInitialDataList(DbParameter[] param)
        {
            // Runs USP_GetAllCustNameList, not a procedure named after the method. The result is a
            // DataSet, so one call can return several lookup tables.
            return (GenericDAL.ExecuteDataSet("USP_GetAllCustNameList", true, param));
        }

        /// <summary>
        /// Calls the ForAPI procedure instead of the one GetAllInitialDataList uses, so a change
        /// made to one procedure does not reach the other.
        /// </summary>
        public DataSet GetAllInitialDataListForAPI(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataSet("USP_GetAllCustNameListForAPI", true, param));
        }

        public DataTable GetCustomerListBySubType(DbParameter[] param)
        {
            // The procedure name uses SubCustType where the method says SubType. Search the
            // database by the procedure name.
            return (GenericDAL.ExecuteDataTable("USP_GetCustomerListBySubCustType", true, param));
        }

        public DataTable GetCustomerForSearch(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetCustomerForSearch", true, param));
        }

        /// <summary>
        /// GetCustomerForSearch, this API method, GetCustomerForSearchForMain and
        /// GetAccountForSearch each run a different procedure. A change to search behaviour has to
        /// be made in every procedure that should have it.
        /// </summary>
        public DataTable GetCustomerForSearchApi(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetCustomerForSearchForAPI", true, param));
        }

        #region Customer for Main

        public DataTable GetCustomerForSearchForMain(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetCustomerForSearchForMain", true, param));
        }
        #endregion

        #region City List
        
        public DataTable GetCityListForAccount(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetCityListForAccount", true, param));
        }
        #endregion

        /// <summary>
        /// Get Customer By ID
        /// </summary>
        /// <param name="param">DbParameter[]</param>
        /// <returns>DataSet</returns>
        public DataSet GetCustomerByID(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataSet("USP_GetCustomerByID", true, param));
        }


        /// <summary>
        /// Unlike SaveCustomer, this drops the value ExecuteNonQuery returns and gives the caller
        /// nothing back. The delete still runs inside the caller's DbTrans.
        /// </summary>
        public void DeleteCustomer(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteCustomer", true, param, DbTrans);
        }

        public DataTable GetAccountDetailForReport(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetAccountDetailForReport", true, param));
        }

        /// <summary>
        /// Runs its own CrDr procedure next to GetAccountDetailForReport. Which parameters each one
        /// needs is set by its procedure, not by this class.
        /// </summary>
        public DataTable GetAccountDetailForReportCrDr(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetAccountDetailForReportCrDr", true, param));
        }
        /// <summary>
        /// A DataSet lets the widgets procedure return several tables in one call.
        /// </summary>
        public DataSet GetAllDetailsForWidgets(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataSet("USP_GetAllDetailsForWidgets", true, param));
        }

        #region Get Account List By Type
        public DataTable GetAccountListByType(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetAccountListByType", true, param);
            return dt;
        }
        #endregion

        #region Get State Data
        /// <summary>
        /// Takes no parameters and uses the two-argument ExecuteDataTable overload, so the
        /// procedure runs with no inputs. GetStateName makes the same call.
        /// </summary>
        public DataTable GetStateList()
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetState", true);
            return dt;
        }
        #endregion

        #region Get Account Detail For Report
        /// <summary>
        /// The procedure is USP_GetAccountDetailsForAccounts, not one named after the method. The
        /// result is a DataSet.
        /// </summary>
        public DataSet GetAccDetailForReport(DbParameter[] param)
        {
            DataSet dt = new DataSet();
            dt = GenericDAL.ExecuteDataSet("USP_GetAccountDetailsForAccounts", true, param);
            return dt;
        }

        #region for Payment Counter(Account)
        /// <summary>
        /// Runs USP_GetAccDetailForPayment and returns its DataSet unchanged.
        /// </summary>
        public DataSet GetAccDetailForPayment(DbParameter[] param)
        {
            DataSet dt = new DataSet();
            dt = GenericDAL.ExecuteDataSet("USP_GetAccDetailForPayment", true, param);
            return dt;
        }
        #endregion

        #endregion


        #region Get Account Type List

        /// <summary>
        /// No inputs are sent. GetAccountType below runs a different procedure, USP_GetAccountType,
        /// with parameters.
        /// </summary>
        public DataTable GetAccountTypeList()
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetAccountTypeList", true);
            return dt;
        }
        #endregion

        #region Get Account Summary
        /// <summary>
        /// GetRptAccountSummary, the ForBranch method and the CarryForword method each run their
        /// own procedure. Nothing here passes a branch or period flag; the caller picks the method
        /// and fills param.
        /// </summary>
        public DataTable GetRptAccountSummary(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetRptAccountSummary", true, param);
            return dt;
        }


        #endregion

        #region Get Age Wise Due Report
        public DataTable GetAgeWiseDueList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetAgeWiseDueList", true, param);
            return dt;
        }
        #endregion


        #region Get Account Summary for Branch
        public DataTable GetRptAccountSummaryForBranch(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetRptAccountSummaryForBranch", true, param);
            return dt;
        }
        #endregion

        #region Get Account Summary for Carry Forword
        /// <summary>
        /// The spelling Forword is also used in the procedure name, so search the database with
        /// that spelling.
        /// </summary>
        public DataTable GetAccountSummaryForCarryForword(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetAccountSummaryForCarryForword", true, param);
            return dt;
        }
        #endregion


        #region Get Due List
        public DataTable GetRptDueList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetRptDueList", true, param);
            return dt;
        }
        #endregion

        /// <summary>
        /// The compact, WithoutDetails and ForKarigar methods each call a separate procedure. They
        /// share only this call pattern.
        /// </summary>
        public DataTable GetAccountDetailsCompact(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetAccountDetailsCompact", true, param);
            return dt;
        }
        public DataTable GetAccountDetailsCompactWithoutDetails(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetAccountDetailsCompactWithoutDetails", true, param);
            return dt;
        }

        /// <summary>
        /// Runs USP_GetCarryForwordAccount, spelled the same way as the summary procedure above.
        /// </summary>
        public DataTable GetCarryForwordAccount(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetCarryForwordAccount", true, param);
            return dt;
        }

        public DataTable GetAccountDetailsCompactForKarigar(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetAccountDetailsCompactForKarigar", true, param);
            return dt;
        }

        /// <summary>
        /// The company ID comes back inside a DataTable, not as a scalar. Callers read it from the
        /// rows and must handle a table with no rows.
        /// </summary>
        public DataTable GetCompanyIDByAccID(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetCompanyIDByAccID", true, param);
            return dt;
        }

        public DataTable GetAccountSumByID(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetAccountSumByID", true, param);
            return dt;
        }

        public DataTable GetCustRateForUpdateSpecialRate(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetCustRateForUpdateSpecialRate", true, param);
            return dt;
        }

        public DataTable GetAccountSumByRefTypeAndID(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetAccountSumByRefTypeAndID", true, param);
            return dt;
        }

        /// <summary>
        /// Unlike the ForAPI method just below, this returns a DataSet, which can hold more tables
        /// than the single DataTable the API method gets.
        /// </summary>
        public DataSet GetAccountSumByDateAndAccountID(DbParameter[] param)
        {
            DataSet ds = new DataSet();
            ds = GenericDAL.ExecuteDataSet("USP_GetAccountSumByDateAndAccountID", true, param);
            return ds;
        }

        /// <summary>
        /// Calls a separate ForAPI procedure, so its columns are set independently of
        /// GetAccountSumByDateAndAccountID.
        /// </summary>
        public DataTable GetAccountSumByDateAndAccountIDForAPI(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetAccountSumByDateAndAccountIDForAPI", true, param);
            return dt;
        }

        /// <summary>
        /// Both this delete and SaveSalesManMapping return nothing and run inside the caller's
        /// transaction. Whether a save should come after a delete is left to the caller.
        /// </summary>
        public void DeleteSalesManMappingByCustID(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteSalesManMappingByCustID", true, param, DbTrans);
        }

        public void SaveSalesManMapping(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveSalesManMapping", true, param, DbTrans);
        }
        #region Day Book
        public DataTable GetDayBookForReport(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetDayBookForReport", true, param));
        }
        #endregion
        #region GST Address 
        /// <summary>
        /// Runs USP_GetAddressForReport with the caller's parameters; the region title is the only
        /// link to GST.
        /// </summary>
        public DataTable GetAddressForReport(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetAddressForReport", true, param));
        }
        #endregion

        #region Get Data For Account Stock
        public DataTable GetDataForAccountStock(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetDataForAccountStock", true, param));
        }
        #endregion

        #region Get GST Address All City
        /// <summary>
        /// The parameters are passed through as given, so any city filtering is done by the
        /// procedure.
        /// </summary>
        public DataTable GetAllCities(DbParameter[] param)
        {

            return (GenericDAL.ExecuteDataTable("USP_GetAllCities", true, param));
        }



        #endregion


        #region Sales/Purchase Analytic Report
        /// <summary>
        /// Runs USP_GetCustomerAndItemWiseAnalyticReport. The method name does not match the
        /// procedure name.
        /// </summary>
        public DataTable GetSalesAnalyticReport(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetCustomerAndItemWiseAnalyticReport", true, param);
            return dt;
        }
        #endregion


        #region Get Sales Details Report
        /// <summary>
        /// The sales details, month-wise, customer-wise and register reports each call a separate
        /// procedure, so their columns can differ.
        /// </summary>
        public DataTable GetSalesDetailsReport(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetSalesDetailsReport", true, param);
            return dt;
        }
        #endregion

        #region Get Month Wise Sales Report
        public DataTable GetMonthWiseSalesDetailsReport(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetMonthWiseSalesDetailsReport", true, param);
            return dt;
        }
        #endregion

        #region Get Customer Wise Sales Report
        public DataTable GetCustomerWiseSalesDetailsReport(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetCustomerWiseSalesDetailsReport", true, param);
            return dt;
        }
        #endregion

        #region Get Register for Sales Report
        public DataTable GetRegisterforSalesReport(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetRegisterforSalesReport", true, param));
        }
        #endregion


        #region Get Purchase Analytic Report
        /// <summary>
        /// Runs USP_GetPurchaseAnalyticReport, which is separate from the procedure behind
        /// GetSalesAnalyticReport.
        /// </summary>
        public DataTable GetPurchaseAnalyticReport(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetPurchaseAnalyticReport", true, param);
            return dt;
        }
        #endregion


        #region Get Non Moving Item Report
        public DataTable GetNonMovingItemReport(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetNonMovingItemReport", true, param);
            return dt;
        }
        #endregion


        #region Get Customer List
        /// <summary>
        /// Runs USP_GetCustomerListForUser, which is separate from USP_GetCustomerList behind
        /// GetCustomerList.
        /// </summary>
        public DataTable GetCustomerListForUser(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetCustomerListForUser", true, param));
        }
        #endregion

        #region Copy Price List To all Companies save in AccountOtherInformation Table
        /// <summary>
        /// Runs USP_CopyPriceListToOtherCompany inside the caller's transaction and drops the value
        /// ExecuteNonQuery returns.
        /// </summary>
        public void CopyPriceListOneCompToAnotherComp(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_CopyPriceListToOtherCompany", true, param, dbTrans);
        }

        /// <summary>
        /// Despite the Select name, this is a write. It runs USP_SetPriceListToAccIDs through
        /// ExecuteNonQuery inside the caller's transaction and returns nothing.
        /// </summary>
        public void SelectPriceListCustomerAccountTypeWise(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_SetPriceListToAccIDs", true, param, dbTrans);
        }
        #endregion

        #region Save Contacts
        /// <summary>
        /// Save Contacts
        /// </summary>
        /// <param name="param">DbParameter[]</param>
        /// <returns>long</returns>
        public long SaveContacts(DbParameter[] param, DbTransaction DbTrans)
        {
            // The procedure is USP_UI_Contacts, with UI where the other save procedures in this
            // class use IU. ExecuteNonQuery's value is returned.
            return GenericDAL.ExecuteNonQuery("USP_UI_Contacts", true, param, DbTrans);
        }
        #endregion


        #region Get State Name
        /// <summary>
        /// Get State Name
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetStateName(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            // Makes the same call as GetStateList, the two-argument overload with no parameters,
            // whatever param holds.
            dt = GenericDAL.ExecuteDataTable("USP_GetState", true);
            return dt;
        }

        #endregion


        #region Get Account Name
        /// <summary>
        /// Get Account Name
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetAccountName(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            // Runs USP_GetAccountName with the caller's parameters and returns the table.
            dt = GenericDAL.ExecuteDataTable("USP_GetAccountName", true, param);

            return dt;
        }

        #endregion
        #region Get TDS Type List
        /// <summary>
        /// Get TDS Type List
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetTDSTypeList()
        {
            DataTable dt = new DataTable();
            // Parameterless call, like GetStateList and GetAccountTypeList.
            dt = GenericDAL.ExecuteDataTable("USP_GetTDSTypeList", true);
            return dt;
        }

        #endregion
        
        #region Get City Name
        /// <summary>
        /// Get City Name
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetCityName(DbParameter[] param)
        {
            // Runs the same USP_GetCityList call as GetCityNameList. Either method gives the same
            // result for the same param.
            return (GenericDAL.ExecuteDataTable("USP_GetCityList", true, param));
        }

        #endregion
        #region Get Account Type
        public DataTable GetAccountType(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetAccountType", true, param));
        }

        #endregion

        #region Get Account For Search Name
        public DataTable GetAccountForSearch(DbParameter[] param)
        {
            // Runs USP_GetCustomerForSearchNEW, not the procedure behind GetCustomerForSearch.
            return (GenericDAL.ExecuteDataTable("USP_GetCustomerForSearchNEW", true, param));
        }
        #endregion



        #region Get Account By ID
        /// <summary>
        /// Get Account By ID
        /// </summary>
        /// <param name="param">DbParameter[]</param>
        /// <returns>DataSet</returns>
        public DataSet GetAccountByID(DbParameter[] param)
        {
            // Runs USP_GetCustomerByIDNew. GetCustomerByID uses the older USP_GetCustomerByID.
            return (GenericDAL.ExecuteDataSet("USP_GetCustomerByIDNew", true, param));
        }

        #endregion
        #region Get Salesman List
        public DataTable GetSalesmanNameList(DbParameter[] param)
        {
            // Runs USP_GetSalesmanList; the method adds Name to that name.
            return (GenericDAL.ExecuteDataTable("USP_GetSalesmanList", true, param));
        }

        #endregion
        #region Get Transporter List
        public DataTable GetTransporterNameList(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetTransporterNameList", true, param));
        }

        #endregion
        #region Get City List
        public DataTable GetCityNameList(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetCityList", true, param));
        }

        #endregion
        #region Get  PriceList
        public DataTable GetPriceList(DbParameter[] param)
        {
            return (GenericDAL.ExecuteDataTable("USP_GetPriceList", true, param));
        }

        #endregion


        #region Get Acc rate of selected customer
        public DataTable GetCustRateForUpdateSpecialRate1(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            // Same procedure and same call as GetCustRateForUpdateSpecialRate, so the two methods
            // can be used interchangeably.
            dt = GenericDAL.ExecuteDataTable("USP_GetCustRateForUpdateSpecialRate", true, param);
            return dt;
        }

        #endregion



        #region Get Branch List
        public DataSet GetBranchList(DbParameter[] param)
        {
            // The procedure is USP_GetBranchContactMapping, and it returns a DataSet.
            return (GenericDAL.ExecuteDataSet("USP_GetBranchContactMapping", true, param));
        }
        #endregion

        #region Delete Mapping Customer
        /// <summary>
        /// Returns ExecuteNonQuery's value and runs in the caller's transaction, like
        /// SaveOnlyMappingCustomer below.
        /// </summary>
        public long DeleteMappingCustomer(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteMappingCustomer", true, param, DbTrans);
        }

        #endregion
        #region Save Only Mapping Customer
        public long SaveOnlyMappingCustomer(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_SaveOnlyMappingCustomer", true, param, DbTrans);
        }

        #endregion


        #region Get Whatsapp Time
        public DataTable GetLastWhatsappTime(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetLastWhatsappTime", true, param);
            return dt;
        }
        #endregion


        #region Update Whatsapp Time
        public long UpdateLastWhatsappTime(DbParameter[] param)
        {
            // This update and UpdateLastWhatsappDate take no transaction and use the
            // three-argument ExecuteNonQuery, so neither is tied to a transaction the caller
            // holds.
            return GenericDAL.ExecuteNonQuery("USP_UpdateLastWhatsappTime", true, param);
        }
        #endregion

        #region Update Whatsapp Date
        /// <summary>
        /// Update Whatsapp Date
        /// </summary>
        public long UpdateLastWhatsappDate(DbParameter[] param)
        {
            return GenericDAL.ExecuteNonQuery("USP_UpdateLastWhatsappDate", true, param);
        }
        #endregion
        #region Re-Update Customer
        public DataTable GetCustomerAccountListForUpdateVoucher(DbParameter[] param)
        {
            // Runs USP_GetCustomerAccountListForUpdateVoucher with the caller's parameters.
            return (GenericDAL.ExecuteDataTable("USP_GetCustomerAccountListForUpdateVoucher", true, param));
        }
        #endregion
    }
}
