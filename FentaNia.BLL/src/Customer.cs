/*
 * Business-layer customer object that saves a customer with its related rows and wraps many list,
 * lookup and report queries. Most methods build a DbParameter array with the shared GenericDAL
 * helper, filling slots in order through a running Index, and pass it to a data-access object
 * (dsCustomer, or dsCustomerMasterExte in two lookups) that returns a DataTable or DataSet. Writes
 * go through SaveRecord, which opens one transaction and calls SaveCustomer first to get the key.
 * It then replaces the account entry, rates, user links and process links under that key, and
 * commits only after all of them succeed. The price-list copy and assignment run in their own
 * transactions, and the remaining calls pass no transaction. Parameter names are passed as strings
 * and must match what the data layer expects, so several differ from the C# argument names.
 */
using System;
using System.Collections.Generic;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    /// <summary>
    /// Inherits the customer fields used below (CustID, Code, CompID, CompYearID and the rest).
    /// SaveCustomer reads them as input and writes the new key back into CustID, so one instance
    /// carries state from SaveCustomer into the rest of SaveRecord.
    /// </summary>
    public class Customer : BOProperties.Customer
    {
        /// <summary>
        /// One helper per instance, used both to build parameters and to begin the transactions in
        /// SaveRecord and the price-list methods.
        /// </summary>
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// Saves the customer and replaces all its dependent rows as one unit: either every step
        /// commits together or the whole set is rolled back. The caller fills the inherited
        /// properties first and passes the account entry, the rate, user and process lists, and the
        /// narration text. Returns the key produced by SaveCustomer, which is also left in CustID.
        /// </summary>
        public long SaveRecord(BOProperties.AccountTrans objAcc, List<CustRate> ObjCustRate, List<UserCustMap> ObjUserCustMap, List<ProcessCustMap> ObjProcessCustMap,string Narration)
        {
            // Starts as null so the catch block can tell whether a transaction was opened before
            // the failure.
            DbTransaction dbTrans = null;
            try
            {
                // Every later write receives this transaction, so nothing is committed until the
                // Commit call below.
                dbTrans = GenericDAL.BeginDBTransaction();
                // Must run before the child writes, because they key on the CustID that
                // SaveCustomer returns from its output parameter.
                CustID = SaveCustomer(dbTrans);
                // Clears the existing customer-type entry for this CustID, company and CompYearID
                // before inserting a new one. Without it, saving the same customer twice would
                // leave two entries.
                new BLL.AccountTrans().DeleteAccountTrans(CustID, CompID, (short)BLL.AccType.Customer, CompYearID , dbTrans);

                // Takes the date, Fine and Cash from objAcc, passes CustID in two argument
                // positions, and uses the instance CompID. The narration passed in is stored with
                // the entry.
                new BLL.AccountTrans().SaveAccountTrans(objAcc.TransDt, CustID, objAcc.Fine, objAcc.Cash, (short)BLL.AccType.Customer, CustID, Narration, CompID, 0, dbTrans);

                // Rates are replaced, not merged: old rows go first, then every list entry is
                // inserted. An empty list leaves the customer with no rates. A null list throws at
                // Count, which rolls back the whole save.
                new CustRate().DeleteCustRate(CustID, CompID, dbTrans);
                for (int i = 0; i < ObjCustRate.Count; i++)
                {
                    // Copies each entry's item, labor, touch, wastage, wastage type and diamond
                    // rate under the new CustID and instance CompID. Duplicate entries in the list
                    // are each inserted as given.
                    new CustRate().SaveCustRate(CustID,
                        ObjCustRate[i].ItemID,
                        ObjCustRate[i].Labor,
                        ObjCustRate[i].Touch,
                        ObjCustRate[i].Wastage,
                        ObjCustRate[i].WastType,
                        ObjCustRate[i].DiaRate,
                        CompID, dbTrans);
                }

                // Same delete-then-insert pattern for user links. With two entries for user IDs 4
                // and 9, the customer ends with exactly those two links, whatever existed before.
                new UserCustMap().DeleteUserCustMapByCustID(CustID, dbTrans);
                for (int i = 0; i < ObjUserCustMap.Count; i++)
                {
                    new UserCustMap().SaveUserCustMap(CustID,ObjUserCustMap[i].UserID, dbTrans);
                }

                // Same pattern for process links, deleting by customer and then inserting one row
                // per list entry.
                new ProcessCustMap().DeleteProcessCustMapFromCustomer(CustID, dbTrans);
                for (int i = 0; i < ObjProcessCustMap.Count; i++)
                {
                    new ProcessCustMap().SaveProcessCustMap(CustID, ObjProcessCustMap[i].ProcessID, dbTrans);
                }

                // Reached only if every delete and insert above succeeded.
                dbTrans.Commit();

                // The returned value equals the CustID property, which SaveCustomer has already
                // overwritten.
                return CustID;
            }
            catch (Exception ex)
            {
                // Rolls back only if BeginDBTransaction succeeded. If opening the transaction
                // itself failed, dbTrans is still null and there is nothing to undo.
                if (dbTrans != null) dbTrans.Rollback();
                // The exception continues to the caller after the rollback, so callers see the
                // failure and no partial save remains.
                throw ex;
            }
        }

        /// <summary>
        /// Builds three parameters (company, customer and reference type) and returns the voucher
        /// table from dsCustomer. The arguments shadow the inherited CompID property, so the value
        /// passed in is used.
        /// </summary>
        public DataTable GetVoucherList(int CompID,long CustomerID,int RefTypeID)
        {
            int Index = 0;
            // The array size must equal the number of Index++ assignments that follow. One more
            // assignment would throw IndexOutOfRangeException, and one fewer would leave a null
            // slot.
            DbParameter[] Parameters = new DbParameter[3];
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("CustomerID", DbType.Int64, CustomerID);
            Parameters[Index++] = GenericDAL.PrepareParameter("RefTypeID", DbType.Int32, RefTypeID);
            DAL.dsCustomer dsCus = new DAL.dsCustomer();
            System.Data.DataTable d = dsCus.GetVoucherList(Parameters);
            return d;
        }

        /// <summary>
        /// Sends the same six parameters, in the same order, as GetCustomerList but calls a
        /// separate dsCustomer query for the voucher-update screen.
        /// </summary>
        public DataTable GetCustomerAccountListForUpdateVoucher(int CompID, int CustomerTypeID, int UserID, string AccountName, bool ShowCityWithAccName, int SubTypeID)
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[6];
            Parameters[Index++] = GenericDAL.PrepareParameter("CustomerTypeID", DbType.Int32, CustomerTypeID);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            Parameters[Index++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName); ;
            Parameters[Index++] = GenericDAL.PrepareParameter("ShowCityWithAccName", DbType.Boolean, ShowCityWithAccName);
            Parameters[Index++] = GenericDAL.PrepareParameter("SubTypeID", DbType.Int32, SubTypeID);

            DAL.dsCustomer dsCus = new DAL.dsCustomer();
            System.Data.DataTable d = dsCus.GetCustomerAccountListForUpdateVoucher(Parameters);
            return d;
        }

        /// <summary>
        /// This overload is chosen when the fourth argument is a long. For example, (date, 5, 1,
        /// 7L) lands here and sends NotInRemID 7, while (date, 5, 1, true) goes to the bool
        /// overload further down.
        /// </summary>
        public DataSet GetAccountSumByDateAndAccountID(DateTime? Date, long AccID, int CompID,long NotInRemID )
        {
            // The empty DataSet is replaced by the query result. It is returned as it stands only
            // if the query call returns normally without assigning.
            System.Data.DataSet DS = new System.Data.DataSet();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[4];
                Parameters[Index++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                // The account ID is sent under the name CustID, so the data layer treats the
                // account as a customer key.
                Parameters[Index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, AccID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("NotInRemID", DbType.Int64, NotInRemID);

                DAL.dsCustomer ObjCustomer = new DAL.dsCustomer();
                DS = ObjCustomer.GetAccountSumByDateAndAccountID(Parameters);

            }
            catch (Exception ex)
            {
                // The catch only rethrows, so any failure from building parameters or running the
                // query reaches the caller.
                throw ex;
            }
            return DS;
        }

        /// <summary>
        /// Writes the inherited properties through dsCustomer.SaveCustomer and returns the key read
        /// from the output parameter. The caller supplies the transaction, so this write commits or
        /// rolls back with the caller's other steps, as in SaveRecord.
        /// </summary>
        public long SaveCustomer(DbTransaction dbTrans)
        {
            int Index = 0;
            // 32 slots: 31 input values filled by Index++ below, plus one output slot for the
            // returned key.
            DbParameter[] Parameters = new DbParameter[32];
            // The current CustID goes in as input. After the call it is replaced by whatever the
            // data layer returns in RetCustID.
            Parameters[Index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            Parameters[Index++] = GenericDAL.PrepareParameter("Code", DbType.String, Code);
            Parameters[Index++] = GenericDAL.PrepareParameter("CustName", DbType.String, CustName);
            Parameters[Index++] = GenericDAL.PrepareParameter("ContPer", DbType.String, ContPer);
            Parameters[Index++] = GenericDAL.PrepareParameter("Address1", DbType.String, Address1);
            Parameters[Index++] = GenericDAL.PrepareParameter("Address2", DbType.String, Address2);
            Parameters[Index++] = GenericDAL.PrepareParameter("Address3", DbType.String, Address3);
            Parameters[Index++] = GenericDAL.PrepareParameter("City", DbType.String, City);
            Parameters[Index++] = GenericDAL.PrepareParameter("PinCode", DbType.String, PinCode);
            Parameters[Index++] = GenericDAL.PrepareParameter("Phone", DbType.String, Phone);
            Parameters[Index++] = GenericDAL.PrepareParameter("Mobile", DbType.String, Mobile);
            Parameters[Index++] = GenericDAL.PrepareParameter("CustType", DbType.Int32, CustType);
            Parameters[Index++] = GenericDAL.PrepareParameter("PrintBal", DbType.Boolean, PrintBal);
            Parameters[Index++] = GenericDAL.PrepareParameter("ParcelExp", DbType.Decimal, ParcelExp);
            Parameters[Index++] = GenericDAL.PrepareParameter("DiaRate", DbType.Decimal, DiaRate);
            Parameters[Index++] = GenericDAL.PrepareParameter("CreditLimit", DbType.Decimal, CreditLimit);
            Parameters[Index++] = GenericDAL.PrepareParameter("CreditDays", DbType.Int32, CreditDays);
            Parameters[Index++] = GenericDAL.PrepareParameter("IsAutoAdd", DbType.Boolean, IsAutoAdd);
            Parameters[Index++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, IsActive);
            Parameters[Index++] = GenericDAL.PrepareParameter("PriceListID", DbType.Int64, PriceListID);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
            Parameters[Index++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
            Parameters[Index++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldCustomer);
            Parameters[Index++] = GenericDAL.PrepareParameter("OpeningNewAmount", DbType.Decimal, OpeningNewAmount);
            Parameters[Index++] = GenericDAL.PrepareParameter("OpeningOldAmount", DbType.Decimal, OpeningOldAmount);
            Parameters[Index++] = GenericDAL.PrepareParameter("UnderGroupID", DbType.Int32, UnderGroupID);
            // TransporNameID is sent as TranspoterID and UnitID as TransUnitID. The string names,
            // not the property names, are what the data layer matches.
            Parameters[Index++] = GenericDAL.PrepareParameter("TranspoterID", DbType.Int32, TransporNameID);
            Parameters[Index++] = GenericDAL.PrepareParameter("TransUnitID", DbType.Int32, UnitID);
            Parameters[Index++] = GenericDAL.PrepareParameter("PaymodeID", DbType.Int32, PaymodeID);
            // After this line Index is 31, the last free slot.
            Parameters[Index++] = GenericDAL.PrepareParameter("AddToBill", DbType.Int32, AddToBill);

            // Index is not incremented here, so it still points at slot 31 when the output value
            // is read back below.
            Parameters[Index] = GenericDAL.PrepareParameter("RetCustID", DbType.Int64, ParameterDirection.Output, 0);

            DAL.dsCustomer dsCust = new DAL.dsCustomer();
            // Runs inside dbTrans, so the row stays uncommitted until the caller commits.
            dsCust.SaveCustomer(Parameters, dbTrans);

            // Overwrites the CustID property with the returned key. If the output value cannot be
            // converted to Int64, Convert throws, and inside SaveRecord that triggers the
            // rollback.
            CustID = Convert.ToInt64(GenericDAL.GetParameterValue(Parameters[Index], "RetCustID"));

            return CustID;
        }

        /// <summary>
        /// One of two methods that use dsCustomerMasterExte instead of dsCustomer, returning
        /// account groups under the given group for a company.
        /// </summary>
        public DataTable GetAccGroupWithUnderGroup(int UnderGroup, int CompID)
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[2];
            Parameters[Index++] = GenericDAL.PrepareParameter("UnderGroup", DbType.Int32, UnderGroup);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            DAL.dsCustomerMasterExte dsCustType = new DAL.dsCustomerMasterExte();
            return dsCustType.GetAccGroupWithUnderGroup(Parameters);
        }

        /// <summary>
        /// The customer type ID is sent under the name AccTypeID, together with the WithMfg and
        /// IsBranch flags.
        /// </summary>
        public DataTable GetCustomerTypeByTypeID(int CustomerTypeID, bool WithMfg, bool IsBranch)
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[3];
            Parameters[Index++] = GenericDAL.PrepareParameter("AccTypeID", DbType.Int32, CustomerTypeID);
            Parameters[Index++] = GenericDAL.PrepareParameter("WithMfg", DbType.Boolean, WithMfg);
            Parameters[Index++] = GenericDAL.PrepareParameter("IsBranch", DbType.Boolean, IsBranch);

            DAL.dsCustomer dsCust = new DAL.dsCustomer();
            return dsCust.GetCustomerTypeByTypeID(Parameters);
        }

        /// <summary>
        /// Uses dsCustomerMasterExte to list account group names filtered by the IsSystem flag and
        /// the company.
        /// </summary>
        public DataTable GetAccountGroupNameByIsSystem(bool IsSystem, int CompID)
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[2];
            Parameters[Index++] = GenericDAL.PrepareParameter("IsSystem", DbType.Boolean, IsSystem);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            DAL.dsCustomerMasterExte dsCustType = new DAL.dsCustomerMasterExte();
            return dsCustType.GetAccountGroupNameByIsSystem(Parameters);
        }

        /// <summary>
        /// Type is sent as CustType and Status as a single byte. The array order puts ParentCompID
        /// before UserID, unlike the signature, so array position follows these lines, not the
        /// argument order.
        /// </summary>
        public DataTable GetCustomerForSearch(string CustomerName, int Type, byte Status, int CompID, int UserID, bool WithMfg, bool IsBranch, int ParentCompID)
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[8];
            Parameters[Index++] = GenericDAL.PrepareParameter("CustomerName", DbType.String, CustomerName);
            Parameters[Index++] = GenericDAL.PrepareParameter("CustType", DbType.Int32, Type);
            Parameters[Index++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            // WithMfg and IsBranch are prepared with DbType.Int32 in this method and in
            // GetCustomerForSearchForMain.
            Parameters[Index++] = GenericDAL.PrepareParameter("WithMfg", DbType.Int32, WithMfg);
            Parameters[Index++] = GenericDAL.PrepareParameter("IsBranch", DbType.Int32, IsBranch);
            DAL.dsCustomer dsCust = new DAL.dsCustomer();
            return dsCust.GetCustomerForSearch(Parameters);
        }

        /// <summary>
        /// Searches by name, contact, mobile and city text for the main search screen, scoped by
        /// company and user, with eight parameters in the order shown.
        /// </summary>
        public DataTable GetCustomerForSearchForMain(string CustomerName,string Contact,string Mobile,string City,int CompID, int UserID, bool WithMfg, bool IsBranch)
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[8];
            Parameters[Index++] = GenericDAL.PrepareParameter("CustomerName", DbType.String, CustomerName);
            Parameters[Index++] = GenericDAL.PrepareParameter("Contact", DbType.String, Contact);
            Parameters[Index++] = GenericDAL.PrepareParameter("Mobile", DbType.String, Mobile);
            Parameters[Index++] = GenericDAL.PrepareParameter("City", DbType.String, City);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            Parameters[Index++] = GenericDAL.PrepareParameter("WithMfg", DbType.Int32, WithMfg);
            Parameters[Index++] = GenericDAL.PrepareParameter("IsBranch", DbType.Int32, IsBranch);
            DAL.dsCustomer dsCust = new DAL.dsCustomer();
            return dsCust.GetCustomerForSearchForMain(Parameters);
        }

        /// <summary>
        /// Needs only the company ID and returns the city list used for accounts.
        /// </summary>
        public DataTable GetCityListForAccount(int CompID)
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[1];
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            DAL.dsCustomer dsCust = new DAL.dsCustomer();
            return dsCust.GetCityListForAccount(Parameters);
        }

        /// <summary>
        /// Main customer list query. CustomerTypeID comes first in the array even though CompID
        /// comes first in the signature.
        /// </summary>
        public DataTable GetCustomerList(int CompID, int CustomerTypeID, int UserID, string AccountName, bool ShowCityWithAccName , int SubTypeID )
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[6];
            Parameters[Index++] = GenericDAL.PrepareParameter("CustomerTypeID", DbType.Int32, CustomerTypeID);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            Parameters[Index++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);;
            Parameters[Index++] = GenericDAL.PrepareParameter("ShowCityWithAccName",DbType.Boolean,ShowCityWithAccName);
            Parameters[Index++] = GenericDAL.PrepareParameter("SubTypeID", DbType.Int32, SubTypeID);

            DAL.dsCustomer dsCus = new DAL.dsCustomer();
            return dsCus.GetCustomerList(Parameters);
        }

        /// <summary>
        /// IncludingZero defaults to false, so callers that omit it send false. Apart from that, it
        /// sends the same nine names as GetKarigarListForAccount but calls a different dsCustomer
        /// query.
        /// </summary>
        public DataTable GetKarigarList(int CompID, int CustomerTypeID, int UserID, string AccountName, bool ShowCityWithAccName, int SubTypeID,bool QtyUnitInAcc,int ParentCompID,bool IncludingZero = false)
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[9];
            Parameters[Index++] = GenericDAL.PrepareParameter("CustomerTypeID", DbType.Int32, CustomerTypeID);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            Parameters[Index++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName); ;
            Parameters[Index++] = GenericDAL.PrepareParameter("ShowCityWithAccName", DbType.Boolean, ShowCityWithAccName);
            Parameters[Index++] = GenericDAL.PrepareParameter("SubTypeID", DbType.Int32, SubTypeID);
            Parameters[Index++] = GenericDAL.PrepareParameter("QtyUnitInAcc", DbType.Boolean, QtyUnitInAcc);
            Parameters[Index++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("IncludingZero", DbType.Boolean, IncludingZero);
            DAL.dsCustomer dsCus = new DAL.dsCustomer();
            return dsCus.GetKarigarList(Parameters);
        }

        /// <summary>
        /// Same nine parameters as GetKarigarList, but IncludingZero has no default here and must
        /// be passed, and the query used is GetKarigarListForAccount.
        /// </summary>
        public DataTable GetKarigarListForAccount(int CompID, int CustomerTypeID, int UserID, string AccountName, bool ShowCityWithAccName, int SubTypeID, bool QtyUnitInAcc, int ParentCompID,bool IncludingZero)
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[9];
            Parameters[Index++] = GenericDAL.PrepareParameter("CustomerTypeID", DbType.Int32, CustomerTypeID);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            Parameters[Index++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName); ;
            Parameters[Index++] = GenericDAL.PrepareParameter("ShowCityWithAccName", DbType.Boolean, ShowCityWithAccName);
            Parameters[Index++] = GenericDAL.PrepareParameter("SubTypeID", DbType.Int32, SubTypeID);
            Parameters[Index++] = GenericDAL.PrepareParameter("QtyUnitInAcc", DbType.Boolean, QtyUnitInAcc);
            Parameters[Index++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("IncludingZero", DbType.Boolean, IncludingZero);
            DAL.dsCustomer dsCus = new DAL.dsCustomer();
            return dsCus.GetKarigarListForAccount(Parameters);
        }

        /// <summary>
        /// The SubTypeID argument is sent under the name CompSubTypeID, and UserType is passed
        /// alongside UserID.
        /// </summary>
        public DataTable GetKarigarListForAPI(int CompID, int UserID, int UserType, int SubTypeID,int ParentCompID)
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[5];
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            Parameters[Index++] = GenericDAL.PrepareParameter("UserType", DbType.Int32, UserType);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompSubTypeID", DbType.Int32, SubTypeID);
            Parameters[Index++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);

            DAL.dsCustomer dsCus = new DAL.dsCustomer();
            return dsCus.GetKarigarListForAPI(Parameters);
        }

        /// <summary>
        /// Returns a DataSet, not a table, so one call can carry several result tables.
        /// RefreshTable is passed through as text, and CustomerTypeID is sent under the name
        /// CustType.
        /// </summary>
        public DataSet GetAllInitialDataList(int CompID, int CustomerTypeID, int UserID, int UserType, int CompSubTypeID, string RefreshTable, int ParentCompID)
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[7];
            Parameters[Index++] = GenericDAL.PrepareParameter("CustType", DbType.Int32, CustomerTypeID);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            Parameters[Index++] = GenericDAL.PrepareParameter("UserType", DbType.Int32, UserType);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompSubTypeID", DbType.Int32, CompSubTypeID);
            Parameters[Index++] = GenericDAL.PrepareParameter("RefreshTable", DbType.String, RefreshTable);
            DAL.dsCustomer dsCus = new DAL.dsCustomer();
            return dsCus.GetAllInitialDataList(Parameters);
        }

        /// <summary>
        /// Same seven parameters as GetAllInitialDataList, plus IsWithMfg, in an eight-slot array,
        /// and it calls the API variant of the query.
        /// </summary>
        public DataSet GetAllInitialDataListForAPI(int CompID, int CustomerTypeID, int UserID, int UserType, int CompSubTypeID, string RefreshTable, int ParentCompID,bool IsWithMfg)
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[8];
            Parameters[Index++] = GenericDAL.PrepareParameter("CustType", DbType.Int32, CustomerTypeID);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            Parameters[Index++] = GenericDAL.PrepareParameter("UserType", DbType.Int32, UserType);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompSubTypeID", DbType.Int32, CompSubTypeID);
            Parameters[Index++] = GenericDAL.PrepareParameter("RefreshTable", DbType.String, RefreshTable);
            // The bool IsWithMfg is prepared with DbType.String.
            Parameters[Index++] = GenericDAL.PrepareParameter("IsWithMfg", DbType.String, IsWithMfg);
            DAL.dsCustomer dsCus = new DAL.dsCustomer();
            return dsCus.GetAllInitialDataListForAPI(Parameters);
        }

        /// <summary>
        /// Five parameters, without the SubTypeID that GetCustomerList sends, passed to the
        /// sub-type query.
        /// </summary>
        public DataTable GetCustomerListBySubType(int CompID, int CustomerTypeID, int UserID, string AccountName, bool ShowCityWithAccName)
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[5];
            Parameters[Index++] = GenericDAL.PrepareParameter("CustomerTypeID", DbType.Int32, CustomerTypeID);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            Parameters[Index++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
            Parameters[Index++] = GenericDAL.PrepareParameter("ShowCityWithAccName", DbType.Boolean, ShowCityWithAccName);

            DAL.dsCustomer dsCus = new DAL.dsCustomer();
            return dsCus.GetCustomerListBySubType(Parameters);
        }

        /// <summary>
        /// Convenience overload that passes CompYearID 0 to the four-argument version.
        /// </summary>
        public DataSet getCustomerByID(long CustID, int CompID, int ParentCompID)
        {
            return getCustomerByID(CustID, CompID, ParentCompID, 0);
        }

        /// <summary>
        /// Looks up one customer by key, company, parent company and company year, and returns a
        /// DataSet, so several related tables can come back together.
        /// </summary>
        public DataSet getCustomerByID(long CustID, int CompID, int ParentCompID,int CompYearID)
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[4];
            Parameters[Index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, CompYearID);

            DAL.dsCustomer dsCus = new DAL.dsCustomer();
            return dsCus.GetCustomerByID(Parameters);
        }

        /// <summary>
        /// Returns the company of an account as an int, read from the first row of the lookup
        /// result.
        /// </summary>
        public int GetCompanyIDByAccID(long AccID)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[1];
                Parameters[Index++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                DAL.dsCustomer dsCust = new DAL.dsCustomer();
                DT = dsCust.GetCompanyIDByAccID(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reads the CompanyID column of the first row. An empty result throws
            // IndexOutOfRangeException, and a DBNull value makes Convert.ToInt32 throw.
            return Convert.ToInt32(DT.Rows[0]["CompanyID"]);
        }

        /// <summary>
        /// Takes an int CompID but prepares it as DbType.Int64, alongside item, customer and a Type
        /// selector.
        /// </summary>
        public DataTable GetCustRateForUpdateSpecialRate(long ItemID, int CompID, long CustID, int Type)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[4];
                Parameters[Index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                Parameters[Index++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);
                DAL.dsCustomer dsCust = new DAL.dsCustomer();
                DT = dsCust.GetCustRateForUpdateSpecialRate(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Balance totals for one account, keyed only by AccID, with no company or date filter.
        /// </summary>
        public DataTable GetAccountSumByID(long AccID)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[1];
                Parameters[Index++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetAccountSumByID(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Like GetAccountSumByID but also filtered by reference type. AccID is placed first in the
        /// array although RefType comes first in the signature.
        /// </summary>
        public DataTable GetAccountSumByRefTypeAndID(int RefType, long AccID)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[2];
                Parameters[Index++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                Parameters[Index++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetAccountSumByRefTypeAndID(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Bool overload that forwards with BillType 0 and CompYearID 0. For example, (date, 5, 1,
        /// true) becomes (date, 5, 1, true, 0, 0).
        /// </summary>
        public DataSet GetAccountSumByDateAndAccountID(DateTime? Date, long AccID, int CompID,bool QtyUnitInAcc)
        {
            return GetAccountSumByDateAndAccountID(Date, AccID, CompID, QtyUnitInAcc, 0, 0);
        }

        /// <summary>
        /// Full form of the bool overload. The customer goes in as CustID, and CompYearID is sent
        /// under the name CompanyYearID.
        /// </summary>
        public DataSet GetAccountSumByDateAndAccountID(DateTime? Date, long AccID, int CompID,bool QtyUnitInAcc ,int BillType,int CompYearID)
        {
            System.Data.DataSet DS = new System.Data.DataSet();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[6];
                Parameters[Index++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                Parameters[Index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, AccID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("QtyUnitInAcc", DbType.Boolean, QtyUnitInAcc);
                Parameters[Index++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
                Parameters[Index++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompYearID);
                DAL.dsCustomer ObjCustomer = new DAL.dsCustomer();
                DS = ObjCustomer.GetAccountSumByDateAndAccountID(Parameters);
              
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DS;
        }

        /// <summary>
        /// Looks up balances by company and mobile number. The number is a long and is prepared as
        /// Int64, not as text.
        /// </summary>
        public DataTable GetAccountSumByDateAndAccountIDForAPI(int CompID, long Mobile)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[2];
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("Mobile", DbType.Int64, Mobile);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetAccountSumByDateAndAccountIDForAPI(Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Fetches address data for reports, by customer key, name text, customer type and company.
        /// </summary>
        public DataTable GetAddressForReport(long CustID, string CustomerName, int CustType, int CompID)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[4];
                Parameters[Index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CustomerName", DbType.String, CustomerName);
                Parameters[Index++] = GenericDAL.PrepareParameter("CustType", DbType.Int32, CustType);
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetAddressForReport(Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Account summary report with thirteen parameters. CreditLimitAmount defaults to 0 and is
        /// sent under the name CreditLimitFine. CustTypeIDs carries several type IDs in a single
        /// string, next to the single CustTypeID.
        /// </summary>
        public DataTable GetRptAccountSummary(int CompID, int CustTypeID, int SubTypeID, DateTime? FromDate, DateTime? ToDate, string AccountName, string City, int Days, int Criteria, long UserID,bool QtyUnitInAcc,string CustTypeIDs,decimal CreditLimitAmount=0)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                // Thirteen slots match the thirteen Index++ assignments, including the two after
                // the blank line.
                DbParameter[] Parameters = new DbParameter[13];
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CustTypeID", DbType.Int32, CustTypeID);
                Parameters[Index++] = GenericDAL.PrepareParameter("SubTypeID", DbType.Int32, SubTypeID);
                Parameters[Index++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
                Parameters[Index++] = GenericDAL.PrepareParameter("City", DbType.String, City);
                Parameters[Index++] = GenericDAL.PrepareParameter("Days", DbType.Int32, Days);
                Parameters[Index++] = GenericDAL.PrepareParameter("Criteria", DbType.Int32, Criteria);
                Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                Parameters[Index++] = GenericDAL.PrepareParameter("QtyUnitInAcc", DbType.Boolean, QtyUnitInAcc);

                Parameters[Index++] = GenericDAL.PrepareParameter("CustTypeIDs", DbType.String, CustTypeIDs);
                Parameters[Index++] = GenericDAL.PrepareParameter("CreditLimitFine", DbType.Decimal, CreditLimitAmount);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetRptAccountSummary(Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Age-wise due list. Omitted optional arguments send CustID 0, DaysNew2 1, a null AsOnDate
        /// and the Age.outstanding value as Type. Days, DaysNew and DaysNew2 are separate day
        /// values passed through as given.
        /// </summary>
        public DataTable GetAgeWiseDueList(int CustTypeID, int CompID, long UserID, int Days, int DaysNew, string City, long CustID = 0, int DaysNew2 = 1, DateTime? AsOnDate = null, int Type = (int)BLL.Age.outstanding)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[10];
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CustomerTypeID", DbType.Int32, CustTypeID);
                Parameters[Index++] = GenericDAL.PrepareParameter("City", DbType.String, City);
                Parameters[Index++] = GenericDAL.PrepareParameter("Days", DbType.Int32, Days);
                Parameters[Index++] = GenericDAL.PrepareParameter("DaysNew", DbType.Int32, DaysNew);
                Parameters[Index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                Parameters[Index++] = GenericDAL.PrepareParameter("DaysNew2", DbType.Int32, DaysNew2);
                Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                Parameters[Index++] = GenericDAL.PrepareParameter("AsOnDate", DbType.DateTime, AsOnDate);

                Parameters[Index++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);

                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetAgeWiseDueList(Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Branch form of the account summary. It sends the first ten parameters of
        /// GetRptAccountSummary, without QtyUnitInAcc, CustTypeIDs and the credit limit.
        /// </summary>
        public DataTable GetRptAccountSummaryForBranch(int CompID, int CustTypeID, int SubTypeID, DateTime? FromDate, DateTime? ToDate, string AccountName, string City, int Days, int Criteria, long UserID)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[10];
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CustTypeID", DbType.Int32, CustTypeID);
                Parameters[Index++] = GenericDAL.PrepareParameter("SubTypeID", DbType.Int32, SubTypeID);
                Parameters[Index++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
                Parameters[Index++] = GenericDAL.PrepareParameter("City", DbType.String, City);
                Parameters[Index++] = GenericDAL.PrepareParameter("Days", DbType.Int32, Days);
                Parameters[Index++] = GenericDAL.PrepareParameter("Criteria", DbType.Int32, Criteria);
                Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetRptAccountSummaryForBranch(Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Unlike most report methods here, ToDate is a plain DateTime, so a date must always be
        /// supplied. It returns the summary used for carrying balances forward.
        /// </summary>
        public DataTable GetAccountSummaryForCarryForword(int CompID,DateTime ToDate)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[2];
                 Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                 Parameters[Index++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                 
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetAccountSummaryForCarryForword(Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// CriteriaID is a short and is prepared as DbType.Int16. The other five parameters filter
        /// by company, type, customer, city and days.
        /// </summary>
        public DataTable GetRptDueList(int CompID, int CustTypeID, long CustID, string City, short CriteriaID, int Days)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[6];
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CustTypeID", DbType.Int32, CustTypeID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                Parameters[Index++] = GenericDAL.PrepareParameter("City", DbType.String, City);
                Parameters[Index++] = GenericDAL.PrepareParameter("CriteriaID", DbType.Int16, CriteriaID);
                Parameters[Index++] = GenericDAL.PrepareParameter("Days", DbType.Int32, Days);
            
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetRptDueList(Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Account ledger with twelve parameters. WithDetails does not travel to the database; it
        /// only chooses which of two dsCustomer queries receives the same array.
        /// </summary>
        public DataTable GetAccountDetailsCompact(long AccID, int CompID, DateTime? FromDate, DateTime? ToDate, string WtDecimal, bool IncludeOpening, string AccountName, string City, int Days, int Criteria, long UserID, bool WithDetails, string CustTypeIDs)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[12];
                Parameters[Index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, AccID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("WtDecimal", DbType.String, WtDecimal);
                Parameters[Index++] = GenericDAL.PrepareParameter("IncludeOpening", DbType.Boolean, IncludeOpening);
                Parameters[Index++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
                Parameters[Index++] = GenericDAL.PrepareParameter("City", DbType.String, City);
                Parameters[Index++] = GenericDAL.PrepareParameter("Days", DbType.Int32, Days);
                Parameters[Index++] = GenericDAL.PrepareParameter("Criteria", DbType.Int32, Criteria);
                Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CustTypeIDs", DbType.String, CustTypeIDs);

                // True calls GetAccountDetailsCompact, and false calls
                // GetAccountDetailsCompactWithoutDetails. Both receive identical parameters.
                if (WithDetails)
                {
                    DAL.dsCustomer dsCus = new DAL.dsCustomer();
                    DT = dsCus.GetAccountDetailsCompact(Parameters);
                }
                else
                {
                    DAL.dsCustomer dsCus = new DAL.dsCustomer();
                    DT = dsCus.GetAccountDetailsCompactWithoutDetails(Parameters);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Same first eleven parameters as GetAccountDetailsCompact, but the twelfth slot holds
        /// QtyUnitInAcc instead of CustTypeIDs, and it always calls the karigar query.
        /// </summary>
        public DataTable GetAccountDetailsCompactForKarigar(long AccID, int CompID, DateTime? FromDate, DateTime? ToDate, string WtDecimal, bool IncludeOpening, string AccountName, string City, int Days, int Criteria, long UserID, bool QtyUnitInAcc)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[12];
                Parameters[Index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, AccID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("WtDecimal", DbType.String, WtDecimal);
                Parameters[Index++] = GenericDAL.PrepareParameter("IncludeOpening", DbType.Boolean, IncludeOpening);
                Parameters[Index++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
                Parameters[Index++] = GenericDAL.PrepareParameter("City", DbType.String, City);
                Parameters[Index++] = GenericDAL.PrepareParameter("Days", DbType.Int32, Days);
                Parameters[Index++] = GenericDAL.PrepareParameter("Criteria", DbType.Int32, Criteria);
                Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                Parameters[Index++] = GenericDAL.PrepareParameter("QtyUnitInAcc", DbType.Boolean, QtyUnitInAcc);

                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetAccountDetailsCompactForKarigar(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Carry-forward ledger using the first eleven parameters of the compact ledger, with no
        /// detail flag and no type list.
        /// </summary>
        public DataTable GetCarryForwordAccount(long AccID, int CompID, DateTime? FromDate, DateTime? ToDate, string WtDecimal, bool IncludeOpening, string AccountName, string City, int Days, int Criteria, long UserID)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[11];
                Parameters[Index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, AccID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("WtDecimal", DbType.String, WtDecimal);
                Parameters[Index++] = GenericDAL.PrepareParameter("IncludeOpening", DbType.Boolean, IncludeOpening);
                Parameters[Index++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
                Parameters[Index++] = GenericDAL.PrepareParameter("City", DbType.String, City);
                Parameters[Index++] = GenericDAL.PrepareParameter("Days", DbType.Int32, Days);
                Parameters[Index++] = GenericDAL.PrepareParameter("Criteria", DbType.Int32, Criteria);
                Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetCarryForwordAccount(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Fetches all cities for a company. Unlike GetCityListForAccount, it calls
        /// dsCustomer.GetAllCities.
        /// </summary>
        public DataTable GetAllCities(int CompID)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[1];
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetAllCities(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// The int CustType is prepared as DbType.Int64, and the remaining four values go in with
        /// the types shown.
        /// </summary>
        public DataTable GetDataForAccountStock(int CustType, int SubCustType, string Name, int CompID,int UserID)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[5];
                Parameters[Index++] = GenericDAL.PrepareParameter("CustType", DbType.Int64, CustType);
                Parameters[Index++] = GenericDAL.PrepareParameter("SubCustType", DbType.Int32, SubCustType);
                Parameters[Index++] = GenericDAL.PrepareParameter("Name", DbType.String, Name);
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetDataForAccountStock(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Sales analysis report. CatID is sent under the name Category, and ReportType is passed
        /// through unchanged.
        /// </summary>
        public DataTable GetSalesAnalyticReport(int CompID,DateTime? FromDate, DateTime? ToDate, long ItemID, long CustID , long UserID, int ReportType, int CatID, int CustType)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[9];
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                Parameters[Index++] = GenericDAL.PrepareParameter("ReportType", DbType.Int32, ReportType);
                Parameters[Index++] = GenericDAL.PrepareParameter("Category", DbType.Int32, CatID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CustType", DbType.Int32, CustType);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetSalesAnalyticReport(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Sales detail report over an optional date range for one user. It sends five parameters
        /// and shares its signature with the month-wise version below.
        /// </summary>
        public DataTable GetSalesDetailsReport(int CompID, DateTime? FromDate, DateTime? ToDate,long UserID, int ReportType)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[5];
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                Parameters[Index++] = GenericDAL.PrepareParameter("ReportType", DbType.Int32, ReportType);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetSalesDetailsReport(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Identical parameters to GetSalesDetailsReport, passed to the month-wise query.
        /// </summary>
        public DataTable GetMonthWiseSalesDetailsReport(int CompID, DateTime? FromDate, DateTime? ToDate,long UserID, int ReportType)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[5];
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                Parameters[Index++] = GenericDAL.PrepareParameter("ReportType", DbType.Int32, ReportType);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetMonthWiseSalesDetailsReport(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Adds Month and CustID to the five sales-detail parameters to fetch figures for one
        /// customer.
        /// </summary>
        public DataTable GetCustomerWiseSalesDetailsReport(int CompID, DateTime? FromDate, DateTime? ToDate, long UserID, int ReportType,int Month,long CustID)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[7];
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                Parameters[Index++] = GenericDAL.PrepareParameter("ReportType", DbType.Int32, ReportType);
                Parameters[Index++] = GenericDAL.PrepareParameter("Month", DbType.Int32, Month);
                Parameters[Index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetCustomerWiseSalesDetailsReport(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Sales register query with twelve parameters and no try/catch, so any exception
        /// propagates directly. PartyID is sent as CustID and CompanyID as CompID. The dates are
        /// non-nullable.
        /// </summary>
        public DataTable GetRegisterforSalesReport(long PartyID, long ItemID, string ItemName, int BillType,
               long BillID, DateTime FromDate, DateTime ToDate, int CompanyID, decimal RoundOffBase, int Type, long UserID, long SearchType)
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[12];
            Parameters[Index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            Parameters[Index++] = GenericDAL.PrepareParameter("ItemName", DbType.String,ItemName);
            // ItemID, a long, is prepared with DbType.String, while ItemName is also sent, so both
            // ways of choosing an item reach the query.
            Parameters[Index++] = GenericDAL.PrepareParameter("ItemID", DbType.String, ItemID);
            Parameters[Index++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            Parameters[Index++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            Parameters[Index++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            Parameters[Index++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
            Parameters[Index++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            Parameters[Index++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);
            Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            Parameters[Index++] = GenericDAL.PrepareParameter("SearchType", DbType.Int64, SearchType);

           
            DAL.dsCustomer ObjV = new DAL.dsCustomer();
            return ObjV.GetRegisterforSalesReport(Parameters);
        }

        /// <summary>
        /// Purchase counterpart of GetSalesAnalyticReport, with the same nine parameter names and
        /// order, calling the purchase query.
        /// </summary>
        public DataTable GetPurchaseAnalyticReport(int CompID, DateTime? FromDate, DateTime? ToDate, long ItemID, 
            long CustID, long UserID, int ReportType, int CatID, int CustType)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[9];
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                Parameters[Index++] = GenericDAL.PrepareParameter("ReportType", DbType.Int32, ReportType);
                Parameters[Index++] = GenericDAL.PrepareParameter("Category", DbType.Int32, CatID);
                Parameters[Index++] = GenericDAL.PrepareParameter("CustType", DbType.Int32, CustType);

                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetPurchaseAnalyticReport(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// CompIDs is a string sent under the name CompID, so it can carry more than one company ID
        /// in one value. IsGold is an int flag.
        /// </summary>
        public DataTable GetCustomerListForUser(string CompIDs, int CustomerTypeID, int UserID, string AccountName, bool ShowCityWithAccName, int SubTypeID,int IsGold)
        {
            int Index = 0;
            DbParameter[] Parameters = new DbParameter[7];
            Parameters[Index++] = GenericDAL.PrepareParameter("CustomerTypeID", DbType.Int32, CustomerTypeID);
            Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.String, CompIDs);
            Parameters[Index++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            Parameters[Index++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
            Parameters[Index++] = GenericDAL.PrepareParameter("ShowCityWithAccName", DbType.Boolean, ShowCityWithAccName);
            Parameters[Index++] = GenericDAL.PrepareParameter("SubTypeID", DbType.Int32, SubTypeID);
            Parameters[Index++] = GenericDAL.PrepareParameter("IsGold", DbType.Int32, IsGold);

            DAL.dsCustomer dsCus = new DAL.dsCustomer();
            return dsCus.GetCustomerListForUser(Parameters);
        }

        /// <summary>
        /// Non-moving item report. PriseListID defaults to 0 and is sent under the name
        /// PriceListID, and PDays gives the day count as given.
        /// </summary>
        public DataTable GetNonMovingItemReport(int CompID, DateTime? ToDate, int PDays,int CatID, int PCompID,int PriseListID = 0)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[6];
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                Parameters[Index++] = GenericDAL.PrepareParameter("PDays", DbType.Int32, PDays);
                Parameters[Index++] = GenericDAL.PrepareParameter("CatID", DbType.Int32, CatID);
                Parameters[Index++] = GenericDAL.PrepareParameter("PCompID", DbType.Int32, PCompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("PriceListID", DbType.Int32, PriseListID);

                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetNonMovingItemReport(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Copies a price list from one company to another inside its own transaction. The whole
        /// copy commits together or is rolled back together.
        /// </summary>
        public void CopyPriceListOneCompToAnotherComp(int FromCompID, int ToCompID, int PriceListID)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();

                int Index = 0;
                DbParameter[] Parameters = new DbParameter[3];
                Parameters[Index++] = GenericDAL.PrepareParameter("FromCompID", DbType.Int32, FromCompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("ToCompID", DbType.Int32, ToCompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("PriceListID", DbType.Int32, PriceListID);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                // The transaction is passed to the data layer so the copy happens inside it and
                // nothing is visible until Commit.
                dsCus.CopyPriceListOneCompToAnotherComp(Parameters, dbTrans);

                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back only if the transaction had been opened, then rethrows so the caller
                // sees the failure.
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Assigns a price list to the accounts listed in AccIDs, a single string that may hold
        /// several IDs, inside its own transaction.
        /// </summary>
        public void SelectPriceListCustomerAccountTypeWise(int CompID, int PriceListID, string AccIDs)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();

                int Index = 0;
                DbParameter[] Parameters = new DbParameter[3];
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[Index++] = GenericDAL.PrepareParameter("PriceListID", DbType.Int32, PriceListID);
                Parameters[Index++] = GenericDAL.PrepareParameter("AccIDs", DbType.String, AccIDs);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                // Runs inside dbTrans, so every account in AccIDs is updated together or none is.
                dsCus.SelectPriceListCustomerAccountTypeWise(Parameters, dbTrans);

                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }
        }

        #region For Whatsapp

        /// <summary>
        /// Reads the stored last-WhatsApp time for one company as a table. Callers read the columns
        /// themselves.
        /// </summary>
        public DataTable GetLastWhatsappTime(int CompID)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[1];
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                DT = dsCus.GetLastWhatsappTime(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DT;
        }

        /// <summary>
        /// Stores a new last-WhatsApp time for a company without a transaction, so it takes effect
        /// as soon as the call returns. CompID is a long here, sent as Int64, unlike the int used
        /// by GetLastWhatsappTime.
        /// </summary>
        public void UpdateLastWhatsappTime(DateTime LastWhatsappTime,long CompID)
        {
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[2];
                Parameters[Index++] = GenericDAL.PrepareParameter("LastWhatsappTime", DbType.DateTime, LastWhatsappTime);
                Parameters[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                dsCus.UpdateLastWhatsappTime(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends a single date string with no company parameter. The text goes through unchanged as
        /// DbType.String, so its format is whatever the caller supplies.
        /// </summary>
        public void UpdateLastWhatsappDate(String WhatsappDateString)
        {
            try
            {
                int Index = 0;
                DbParameter[] Parameters = new DbParameter[1];
                Parameters[Index++] = GenericDAL.PrepareParameter("WhatsappDateString", DbType.String, WhatsappDateString);
                DAL.dsCustomer dsCus = new DAL.dsCustomer();
                dsCus.UpdateLastWhatsappDate(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
