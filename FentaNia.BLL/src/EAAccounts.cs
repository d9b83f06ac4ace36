/*
 * Business-layer wrapper for accounts, reports and lookup lists. It inherits the account
 * properties and forwards named DbParameters built by GenericDAL to a new dsEAAccounts on each
 * call. Most methods are read-only pass-throughs returning a DataTable or, for multi-result
 * reports, a DataSet. SaveRecord is the one write path. In a single transaction it saves the
 * account through SaveAccount and then its contacts, and replaces the account's opening-balance
 * transaction. It can also post an opening fine entry. It commits only when all of these succeed.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;


namespace FentaNia.BLL
{
    public class EAAccounts : FentaNia.BOProperties.EAAccounts
    {
        /// <summary>
        /// Helper for parameter building, transactions and reading output parameters; it has the
        /// same name as its type.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
      #region Get Data
        /// <summary>
        /// Lists the accounts in one group for one company, matched by the GroupID and CompanyID
        /// parameters.
        /// </summary>
        public DataTable GetAccountListByGroup(int GroupID,int CompanyID)
        {
            DbParameter[] prmArr = new DbParameter[2];
            prmArr[0] = GenericDAL.PrepareParameter("GroupID", DbType.Int32, GroupID);
            prmArr[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetAccountListByGroup(prmArr);
         }
        public DataTable GetTDSList(int CompanyID)
        {
            DbParameter[] prmArr = new DbParameter[1];
            prmArr[0] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetTDSList(prmArr);
        }
        /// <summary>
        /// Returns a DataSet rather than a table, so the data layer can return several result sets
        /// for the period and company year.
        /// </summary>
        public DataSet GetDataForProfitLoss(DateTime FromDate, DateTime ToDate, int CompanyYearID, int CompanyID)
        {
            DbParameter[] prmArr = new DbParameter[4];
            prmArr[0] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            prmArr[1] = GenericDAL.PrepareParameter("Fromdate", DbType.DateTime, FromDate);
            prmArr[2] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            prmArr[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetDataForProfitLoss(prmArr);
        }
        /// <summary>
        /// Saves the account and its dependants and returns the stored account id. IsSystem,
        /// AccountID, OpeningFine, AccountType, OpeningDate and CompanyID are read from this
        /// instance, not from objAcc. The caller must set them on the object SaveRecord is called
        /// on, while objAcc supplies OpeningBalance, OpeningDate and CompanyID for the balance
        /// entry.
        /// </summary>
        public int SaveRecord(EAAccounts objAcc, EAContacts objCont,
            bool AddEdit, int CompanyYearID)
        {
            DbTransaction dbTrans = null;
            try
            {
                // Begin transaction.
                dbTrans = GenericDAL.BeginDBTransaction();
                // When IsSystem is set, the account and contact saves are skipped and the
                // AccountID already on this instance is used for the entries below.
                if (!IsSystem)
                {
                    // SaveAccount stores the id from the output parameter in this instance's
                    // AccountID, so the later steps use the new id after an insert.
                    AccountID = SaveAccount(objAcc, dbTrans);
                    // Contacts are saved with the id just returned, on the same transaction, so an
                    // account is never committed without them.
                    objCont.SaveContacts(AccountID, objCont, AddEdit, dbTrans);
                }
                FentaNia.BLL.EAAccountTrans accountTrans = new FentaNia.BLL.EAAccountTrans();
                // The opening-balance transaction with ref type 13 is always deleted first and
                // re-added only if the balance is non-zero. Editing a balance to 0 therefore
                // leaves no entry.
                accountTrans.DeleteAccountTrans(AccountID, 13, CompanyYearID, dbTrans);
                if (objAcc.OpeningBalance != 0)
                {
                    // The account id doubles as the reference id, widened to Int64, with empty
                    // remarks.
                    accountTrans.SaveAccountTrans(objAcc.OpeningDate, AccountID, objAcc.OpeningBalance, 13,
                        Convert.ToInt64(AccountID), "",
                        objAcc.CompanyID, CompanyYearID, dbTrans);
                }
                if (OpeningFine != 0)
                {
                    // A fine entry is posted only for account types 3 and 4. For any other type a
                    // non-zero OpeningFine is ignored, and no fine delete runs.
                    if (AccountType == 3 || AccountType == 4)
                    {
                        FentaNia.BLL.EAFineTrans fineTrans = new FentaNia.BLL.EAFineTrans();
                        fineTrans.TransDate = OpeningDate;
                        fineTrans.AccountID = AccountID;
                        fineTrans.ItemID = 0;
                        fineTrans.Remarks = "";
                        // InOut starts false and becomes true only for type 3. For example,
                        // AccountType 4 with OpeningFine 12.5 posts 12.5 with InOut false.
                        fineTrans.InOut = Convert.ToBoolean(0);
                        if (AccountType == 3)
                            fineTrans.InOut = Convert.ToBoolean(1);
                        fineTrans.FineWeight = OpeningFine;

                        // RefID and RefDetID both hold the account id, and RefType is 13, the same
                        // ref type used for the balance entry above.
                        fineTrans.RefID = AccountID;
                        fineTrans.RefDetID = AccountID;
                        fineTrans.RefType = 13;

                        fineTrans.CompanyID = CompanyID;
                        fineTrans.CompanyYearID = CompanyYearID;

                        // The delete runs before the save on the same transaction, so a failure in
                        // the save also restores the deleted fine entry.
                        fineTrans.DeleteFineTrans(AccountID, 3, CompanyYearID, dbTrans);
                        fineTrans.SaveFineTrans(fineTrans, dbTrans);
                    }
                }

                // Commits account, contacts, balance and fine together. Any exception rolls back
                // everything done on dbTrans and is rethrown.
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // Rollback transaction
                if (dbTrans != null)
                    dbTrans.Rollback();
                //  Throw An Exception After rolling Back.
                throw ex;
            }

            // Returns the id SaveAccount set, or the existing instance id when IsSystem skipped
            // the save.
            return AccountID;
        }

        /// <summary>
        /// Inserts or updates the account from objAcc's fields and returns the id the stored
        /// procedure reports back. The result is also stored in this instance's AccountID.
        /// </summary>
        public Int32 SaveAccount(EAAccounts objAcc, DbTransaction dbTrans)
        {
            int index = 0;
            // 21 input parameters plus one output parameter. index ends at 21 after the last
            // input, and that slot takes RetAccountID.
            DbParameter[] prmArr = new DbParameter[22];
            prmArr[index++] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, objAcc.AccountID);
            prmArr[index++] = GenericDAL.PrepareParameter("AccountType", DbType.Byte, objAcc.AccountType);
            prmArr[index++] = GenericDAL.PrepareParameter("AccountNo", DbType.String, objAcc.AccountNo);
            prmArr[index++] = GenericDAL.PrepareParameter("AccountName", DbType.String, objAcc.AccountName);
            prmArr[index++] = GenericDAL.PrepareParameter("AccountNickname", DbType.String, objAcc.AccountNickname);
            prmArr[index++] = GenericDAL.PrepareParameter("DistributorID", DbType.Int32, objAcc.DistributorID);
            prmArr[index++] = GenericDAL.PrepareParameter("DealerID", DbType.Int32, objAcc.DealerID);
            prmArr[index++] = GenericDAL.PrepareParameter("VATNo", DbType.String, objAcc.VATNo);
            prmArr[index++] = GenericDAL.PrepareParameter("CSTNo", DbType.String, objAcc.CSTNo);
            prmArr[index++] = GenericDAL.PrepareParameter("PANNo", DbType.String, objAcc.PANNo);
            prmArr[index++] = GenericDAL.PrepareParameter("GroupID", DbType.Int32, objAcc.GroupID);
            prmArr[index++] = GenericDAL.PrepareParameter("TaxTypeID", DbType.Int32, objAcc.TaxTypeID);

            prmArr[index++] = GenericDAL.PrepareParameter("TDSID", DbType.Int32, objAcc.TDSID);
            prmArr[index++] = GenericDAL.PrepareParameter("TDSPer", DbType.Decimal, objAcc.TDSPer);
            prmArr[index++] = GenericDAL.PrepareParameter("TDSAccID", DbType.Int64, objAcc.TDSAccID);

            prmArr[index++] = GenericDAL.PrepareParameter("OpeningBalance", DbType.Decimal, objAcc.OpeningBalance);
            prmArr[index++] = GenericDAL.PrepareParameter("OpeningDate", DbType.DateTime, objAcc.OpeningDate);
            prmArr[index++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, objAcc.IsActive);
            prmArr[index++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, objAcc.UserID);
            prmArr[index++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, objAcc.CompanyID);
            prmArr[index++] = GenericDAL.PrepareParameter("Remarks", DbType.String, objAcc.Remarks);

            // index is not incremented here, so it still points at the output parameter when the
            // value is read back below.
            prmArr[index] = GenericDAL.PrepareParameter("RetAccountID", DbType.Int32,
                                       ParameterDirection.Output, 0);

            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            ds.SaveAccount(prmArr, dbTrans);
            // The output value is converted with Convert.ToInt32. For example, an output of 57
            // sets AccountID to 57, which SaveRecord then uses for contacts and transactions.
            AccountID = Convert.ToInt32(GenericDAL.GetParameterValue(prmArr[index], "RetAccountID"));

            return AccountID;
        }

        /// <summary>
        /// Status, account type and company filter the list, which is fetched through the data
        /// layer's GetCustDeaDistList method.
        /// </summary>
        public DataTable GetAccountList(byte Status, int AccountType, int CompanyID)
        {

            DbParameter[] prmArr = new DbParameter[3];
            prmArr[0] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            prmArr[1] = GenericDAL.PrepareParameter("AccountType", DbType.Int32, AccountType);
            prmArr[2] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetCustDeaDistList(prmArr);
        }
        /// <summary>
        /// Unlike GetCountryList, Status is passed here as a string parameter, not a byte.
        /// </summary>
        public DataTable GetStateList(string Status)
        {
            DbParameter[] prmArr = new DbParameter[1];
            prmArr[0] = GenericDAL.PrepareParameter("Status", DbType.String, Status);

            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetStateList(prmArr);

        }

        public DataTable GetCountryList(Byte Status)
        {
            DbParameter[] prmArr = new DbParameter[1];
            prmArr[0] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);

            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetCountryList(prmArr);

        }
        /// <summary>
        /// Only the city list is filtered by company; the state and country lists take a status
        /// instead.
        /// </summary>
        public DataTable GetCityList(int CompanyID)
        {
            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            DbParameter[] prmArr = new DbParameter[1];
            prmArr[0] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            return ds.GetCityList(prmArr);

        }
        public DataTable GetAccountGroupList()
        {
            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetAccountGroupList();
        }

        /// <summary>
        /// The search filters go as ten named parameters, all strings except AccountType, Status,
        /// CompanyID and CompanyYearID. The array length must stay equal to the number of
        /// assignments.
        /// </summary>
        public DataTable GetAccountForSearch(int PageNo, string AccountName, string City, string Mobile,
                                                    string Tal, string Distributor, string Dealer,
                                                    byte AccountType, byte Status, int CompanyID, int CompanyYearID)
        {
            int index = 0;
            DbParameter[] prmArr = new DbParameter[10];
            prmArr[index++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
            prmArr[index++] = GenericDAL.PrepareParameter("City", DbType.String, City);
            prmArr[index++] = GenericDAL.PrepareParameter("Mobile", DbType.String, Mobile);
            prmArr[index++] = GenericDAL.PrepareParameter("Tal", DbType.String, Tal);
            prmArr[index++] = GenericDAL.PrepareParameter("Distributor", DbType.String, Distributor);
            prmArr[index++] = GenericDAL.PrepareParameter("Dealer", DbType.String, Dealer);
            prmArr[index++] = GenericDAL.PrepareParameter("AccountType", DbType.Byte, AccountType);
            prmArr[index++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            prmArr[index++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            prmArr[index++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetAccountForSearch(prmArr);
        }


        /// <summary>
        /// Loads one account for the given company year and company.
        /// </summary>
        public DataTable GetAccountByID(int AccountID,int CompanyYearID,int CompanyID)
        {
            DbParameter[] prmArr = new DbParameter[3];
            prmArr[0] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            prmArr[1] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            prmArr[2] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetAccountByID(prmArr);
        }

        /// <summary>
        /// Returns a DataSet built from the account id and company year, with no company filter.
        /// </summary>
        public DataSet GetAccountByIDForInvoice(int AccountID, int CompanyYearID)
        {
            DbParameter[] prmArr = new DbParameter[2];
            prmArr[0] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            prmArr[1] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetAccountByIDForInvoice(prmArr);
        }

        /// <summary>
        /// Cash book rows for the date range, filtered by company year and company.
        /// </summary>
        public DataTable GetCashBookReport(DateTime FromDate, DateTime ToDate,
                                        int CompanyYearID, int CompanyID)
        {
            DbParameter[] prmArr = new DbParameter[4];
            prmArr[0] = GenericDAL.PrepareParameter("Fromdate", DbType.DateTime, FromDate);
            prmArr[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            prmArr[2] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            prmArr[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetCashBookReport(prmArr);
        }

        /// <summary>
        /// The four parameters are built in a different order than the method's arguments; each is
        /// matched by its name.
        /// </summary>
        public DataTable GetDataForBalanceSheet(DateTime FromDate, DateTime ToDate,
                                        int CompanyYearID, int CompanyID)
        {
            DbParameter[] prmArr = new DbParameter[4];
            prmArr[0] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            prmArr[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            prmArr[2] = GenericDAL.PrepareParameter("Fromdate", DbType.DateTime, FromDate);
            prmArr[3] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetDataForBalanceSheet(prmArr);
        }
        public DataSet GetContactDetailList()
        {
            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetContactDetailList();
        }
        public DataTable GetTalukaList()
        {
            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetTalukaList();

        }

        /// <summary>
        /// The day book is filtered by account as well as dates, year and company, and comes back
        /// as a DataSet of possibly several tables.
        /// </summary>
        public DataSet GetDayBookReport(int AccountID,DateTime FromDate, DateTime ToDate,
                                                    int CompanyYearID, int CompanyID)
        {
            DbParameter[] prmArr = new DbParameter[5];
            prmArr[0] = GenericDAL.PrepareParameter("Fromdate", DbType.DateTime, FromDate);
            prmArr[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            prmArr[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, AccountID);
            prmArr[3] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            prmArr[4] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetDayBookReport(prmArr);
        }
        /// <summary>
        /// AccountID is widened to Int64 for this report. Unlike the other reports, it has no
        /// CompanyID filter.
        /// </summary>
        public DataTable GetBankBookReport(int AccountID, DateTime FromDate, DateTime ToDate, int CompanyYearID)
        {
            DbParameter[] prmArr = new DbParameter[4];
            prmArr[0] = GenericDAL.PrepareParameter("Fromdate", DbType.DateTime, FromDate);
            prmArr[1] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            prmArr[2] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            prmArr[3] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);

            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetBankBookReport(prmArr);
        }
        /// <summary>
        /// Loads several lookup lists in one call; the country status is a byte and the state
        /// status a string, as in the single-list methods above.
        /// </summary>
        public DataSet GetCountryCityStateList(string StatusState, byte StatusCountry)
        {
            DbParameter[] prmArr = new DbParameter[2];
            prmArr[0] = GenericDAL.PrepareParameter("StatusCountry", DbType.Byte, StatusCountry);
            prmArr[1] = GenericDAL.PrepareParameter("StatusState", DbType.String, StatusState);

            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.GetCountryCityStateList(prmArr);

        }
        /// <summary>
        /// Passes company, RefreshTable and CatID unchanged to the data layer and returns its
        /// multi-table result.
        /// </summary>
        public DataSet EAGetAllInitialDataList(int CompID, string RefreshTable, int CatID)
        {
            int index = 0;
            DbParameter[] prmArr = new DbParameter[3];
            prmArr[index++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompID);
            prmArr[index++] = GenericDAL.PrepareParameter("RefreshTable", DbType.String, RefreshTable);
            prmArr[index++] = GenericDAL.PrepareParameter("CatID", DbType.Int32, CatID);

            FentaNia.DAL.dsEAAccounts ds = new FentaNia.DAL.dsEAAccounts();
            return ds.EAGetAllInitialDataList(prmArr);
        }
                  
      #endregion Get Data
    }
}
