/*
 * Business-layer customer object that builds named, typed parameters from its inherited properties
 * or from its arguments and passes them to the customer data class. Searches, lookups and account
 * reports come back as DataTables or DataSets. SaveRecord is the main write path: in one
 * transaction it saves the customer, takes the returned ID into CustID, then replaces that
 * customer's account entry, user mappings and process mappings. Most write methods open their own
 * transaction, commit on success, and roll back and rethrow on failure. SaveCustomer instead uses
 * the transaction its caller passes in, and the read methods run without a transaction.
 */
using FentaNia.BOProperties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;
using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
    public class Customer2 : BOProperties.Customer
    {
        /// <summary>
        /// Helper used by every method here to build parameters and to open transactions.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Order matters: the customer is saved first because every later delete and insert uses
        /// the CustID it returns, which may be newly assigned. All steps share dbTrans, so a
        /// failure in any of them also undoes the customer save. ObjUserCustMap and
        /// ObjProcessCustMap must not be null. With an empty list, the customer has no mappings of
        /// that kind afterwards, because the old ones are deleted before the loop.
        /// </summary>
        public long SaveRecord(BOProperties.AccountTrans objAcc, List<CustRate> ObjCustRate, List<UserCustMap> ObjUserCustMap, List<ProcessCustMap> ObjProcessCustMap, string BranchMapList,string Narration)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                // SaveCustomer already sets CustID from RetCustID; assigning it to base.CustID
                // keeps the later calls on that same value.
                base.CustID = SaveCustomer(BranchMapList, dbTrans);
                // The delete and the following save use the same 13, CompID and CompYearID, so a
                // resave replaces the entry matched by those values.
                new AccountTrans().DeleteAccountTrans(CustID, CompID, 13, CompYearID, dbTrans);
                // CustID is passed in both the second and sixth positions; the amounts and date
                // come from objAcc, while CompID and CompYearID come from this object.
                new AccountTrans().SaveAccountTrans(objAcc.TransDt, CustID, objAcc.Fine, objAcc.Cash, 13, CustID, Narration, CompID, objAcc.Cash1, objAcc.Bank, CompYearID, dbTrans);
                // Old mappings are removed and then one row is inserted per list item, so the list
                // passed in must be the complete new set.
                new UserCustMap().DeleteUserCustMapByCustID(CustID, dbTrans);
                for (int i = 0; i < ObjUserCustMap.Count; i++)
                {
                    new UserCustMap().SaveUserCustMap(CustID, ObjUserCustMap[i].UserID, dbTrans);
                }

                new ProcessCustMap().DeleteProcessCustMapFromCustomer(CustID, dbTrans);
                for (int i = 0; i < ObjProcessCustMap.Count; i++)
                {
                    new ProcessCustMap().SaveProcessCustMap(CustID, ObjProcessCustMap[i].ProcessID, dbTrans);
                }
                // Commit happens only after every step has succeeded, and CustID is returned only
                // after the commit.
                dbTrans.Commit();
                return CustID;
            }
            catch (Exception e)
            {
                // dbTrans is null when BeginDBTransaction threw, so no rollback is attempted in
                // that case.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw e;
            }
        }

        /// <summary>
        /// Sends every customer field plus BranchMapList to the save call within the caller's
        /// transaction, then reads the stored ID back from the output parameter RetCustID. The
        /// array has 58 slots: 57 input parameters fill indexes 0 to 56, and the output parameter
        /// takes index 57. Adding a parameter means enlarging the array, or the last assignment
        /// throws IndexOutOfRangeException.
        /// </summary>
        public long SaveCustomer(string BranchMapList, DbTransaction dbTrans)
        {
            int i = 0;
            var param = new DbParameter[58];
            // The current CustID is sent in; the saved ID comes back through RetCustID, not
            // through this parameter.
            param[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            param[i++] = GenericDAL.PrepareParameter("Code", DbType.String, Code);
            param[i++] = GenericDAL.PrepareParameter("CustName", DbType.String, CustName);
            param[i++] = GenericDAL.PrepareParameter("ContPer", DbType.String, ContPer);
            param[i++] = GenericDAL.PrepareParameter("Address1", DbType.String, Address1);
            param[i++] = GenericDAL.PrepareParameter("Address2", DbType.String, Address2);
            param[i++] = GenericDAL.PrepareParameter("Address3", DbType.String, Address3);
            param[i++] = GenericDAL.PrepareParameter("City", DbType.String, City);
            param[i++] = GenericDAL.PrepareParameter("PinCode", DbType.String, PinCode);
            param[i++] = GenericDAL.PrepareParameter("Phone", DbType.String, Phone);
            param[i++] = GenericDAL.PrepareParameter("Mobile", DbType.String, Mobile);
            param[i++] = GenericDAL.PrepareParameter("SrMargin", DbType.Decimal, SrMargin);
            param[i++] = GenericDAL.PrepareParameter("CustType", DbType.Int32, CustType);
            param[i++] = GenericDAL.PrepareParameter("PrintBal", DbType.Boolean, PrintBal);
            param[i++] = GenericDAL.PrepareParameter("ParcelExp", DbType.Decimal, ParcelExp);
            param[i++] = GenericDAL.PrepareParameter("DiaRate", DbType.Decimal, DiaRate);
            param[i++] = GenericDAL.PrepareParameter("CreditLimit", DbType.Decimal, CreditLimit);
            param[i++] = GenericDAL.PrepareParameter("CreditDays", DbType.Int32, CreditDays);
            param[i++] = GenericDAL.PrepareParameter("IsAutoAdd", DbType.Boolean, IsAutoAdd);
            param[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, IsActive);
            param[i++] = GenericDAL.PrepareParameter("PriceListID", DbType.Int64, PriceListID);
            param[i++] = GenericDAL.PrepareParameter("CustDisc", DbType.Decimal, CustDisc);
            param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            param[i++] = GenericDAL.PrepareParameter("Remarks", DbType.String, Remarks);
            param[i++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
            param[i++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
            param[i++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldCustomer);
            param[i++] = GenericDAL.PrepareParameter("OpeningNewAmount", DbType.Decimal, OpeningNewAmount);
            param[i++] = GenericDAL.PrepareParameter("OpeningOldAmount", DbType.Decimal, OpeningOldAmount);
            param[i++] = GenericDAL.PrepareParameter("UnderGroupID", DbType.Int32, UnderGroupID);
            // The name the data call sees differs from the property here: TranspoterID carries
            // TransporNameID, and TransUnitID carries UnitID.
            param[i++] = GenericDAL.PrepareParameter("TranspoterID", DbType.Int32, TransporNameID);
            param[i++] = GenericDAL.PrepareParameter("TransUnitID", DbType.Int32, UnitID);
            param[i++] = GenericDAL.PrepareParameter("PaymodeID", DbType.Int32, PaymodeID);
            param[i++] = GenericDAL.PrepareParameter("AddToBill", DbType.Int32, AddToBill);
            param[i++] = GenericDAL.PrepareParameter("AccountNickName", DbType.String, AccountNickname);
            param[i++] = GenericDAL.PrepareParameter("StateID", DbType.Int64, StateID);
            param[i++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int64, CompYearID);
            param[i++] = GenericDAL.PrepareParameter("Email", DbType.String, Email);
            param[i++] = GenericDAL.PrepareParameter("GSTIN", DbType.String, GSTIN);
            param[i++] = GenericDAL.PrepareParameter("PANNo", DbType.String, PANNo);
            param[i++] = GenericDAL.PrepareParameter("TDSID", DbType.Int64, TDSID);
            param[i++] = GenericDAL.PrepareParameter("TDSAccID", DbType.Int64, TDSAccID);
            param[i++] = GenericDAL.PrepareParameter("TDSPer", DbType.Decimal, TDSPer);

            param[i++] = GenericDAL.PrepareParameter("ROI", DbType.Decimal, ROI);
            param[i++] = GenericDAL.PrepareParameter("ROIPer", DbType.String, ROIPer);
            param[i++] = GenericDAL.PrepareParameter("SalesmanID", DbType.Int64, SalesmanID);
            // CalcBase is sent as Int16 from CalBase, and Commper from CommPer; as above, the
            // parameter names, not the property names, are what the data call receives.
            param[i++] = GenericDAL.PrepareParameter("CalcBase", DbType.Int16, CalBase);
            param[i++] = GenericDAL.PrepareParameter("Commper", DbType.Decimal, CommPer);
            param[i++] = GenericDAL.PrepareParameter("AfterSalesAmount", DbType.Decimal, AfterSalesAmt);
            param[i++] = GenericDAL.PrepareParameter("Extra1", DbType.String, Extra1);
            param[i++] = GenericDAL.PrepareParameter("Extra2", DbType.String, Extra2);
            param[i++] = GenericDAL.PrepareParameter("Extra3", DbType.String, Extra3);
            param[i++] = GenericDAL.PrepareParameter("Extra4", DbType.String, Extra4);
            param[i++] = GenericDAL.PrepareParameter("Extra5", DbType.String, Extra5);
            param[i++] = GenericDAL.PrepareParameter("Extra6", DbType.String, Extra6);
            param[i++] = GenericDAL.PrepareParameter("Extra7", DbType.String, Extra7);
            param[i++] = GenericDAL.PrepareParameter("BranchMapList", DbType.String, BranchMapList);
            // i is not incremented here, so it still points at this output slot (index 57) when
            // the value is read back below.
            param[i] = GenericDAL.PrepareParameter("RetCustID", DbType.Int64, ParameterDirection.Output, 0);

            dsCustomer obj = new dsCustomer();
            obj.SaveCustomer(param, dbTrans);
            // Overwrites CustID with the returned ID, so the object carries the stored ID after
            // the call. Convert.ToInt64 throws if the returned value cannot be converted, for
            // example DBNull.
            CustID = Convert.ToInt64(GenericDAL.GetParameterValue(param[i], "RetCustID"));
            return CustID;
        }

        /// <summary>
        /// Runs without a transaction and passes the ten filters straight through; WithMfg and
        /// IsBranch are bool arguments but are sent with DbType.Int32.
        /// </summary>
        public DataTable GetCustomerForSearch(string CustomerName, int Type, byte Status, int CompID, int UserID, bool WithMfg, bool IsBranch, int ParentCompID, string City, int CompYearID)
        {
            int i = 0;
            var param = new DbParameter[10];
            param[i++] = GenericDAL.PrepareParameter("CustomerName", DbType.String, CustomerName);
            param[i++] = GenericDAL.PrepareParameter("CustType", DbType.Int32, Type);
            param[i++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            param[i++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            param[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            param[i++] = GenericDAL.PrepareParameter("WithMfg", DbType.Int32, WithMfg);
            param[i++] = GenericDAL.PrepareParameter("IsBranch", DbType.Int32, IsBranch);
            param[i++] = GenericDAL.PrepareParameter("City", DbType.String, City);
            param[i++] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, CompYearID);

            dsCustomer obj = new dsCustomer();
            return obj.GetCustomerForSearch(param);
        }

        /// <summary>
        /// Builds the same ten parameters, in the same order, as GetCustomerForSearch; only the
        /// data call it invokes differs.
        /// </summary>
        public DataTable GetCustomerForSearchApi(string CustomerName, int Type, byte Status, int CompID, int UserID, bool WithMfg, bool IsBranch, int ParentCompID, string City, int CompYearID)
        {
            int i = 0;
            var param = new DbParameter[10];
            param[i++] = GenericDAL.PrepareParameter("CustomerName", DbType.String, CustomerName);
            param[i++] = GenericDAL.PrepareParameter("CustType", DbType.Int32, Type);
            param[i++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            param[i++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            param[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            param[i++] = GenericDAL.PrepareParameter("WithMfg", DbType.Int32, WithMfg);
            param[i++] = GenericDAL.PrepareParameter("IsBranch", DbType.Int32, IsBranch);
            param[i++] = GenericDAL.PrepareParameter("City", DbType.String, City);
            param[i++] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, CompYearID);

            dsCustomer obj = new dsCustomer();
            return obj.GetCustomerForSearchApi(param);
        }

        /// <summary>
        /// The single parameter, named Status, carries this object's StateID as Int64, so StateID
        /// must be set on the object before calling.
        /// </summary>
        public DataTable GetStateName(string StateName)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                var param = new DbParameter[1];
                param[i++] = GenericDAL.PrepareParameter("Status", DbType.Int64, StateID);
                dsCustomer obj = new dsCustomer();
                dt = obj.GetStateName(param);
                return dt;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// CompID is sent under the name CompanyID, and the data layer's table is returned as is.
        /// </summary>
        public DataTable GetCityNameList(int CompID)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                var param = new DbParameter[1];
                param[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompID);
                dsCustomer obj = new dsCustomer();
                dt = obj.GetCityNameList(param);
                return dt;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Takes no parameters, so the list returned does not depend on company, year or user.
        /// </summary>
        public DataTable GetTDSTypeList()
        {
            DataTable dt = new DataTable();
            try
            {
                dsCustomer obj = new dsCustomer();
                dt = obj.GetTDSTypeList();
                return dt;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Sends five filters. WithMfg goes out as Boolean under the name IsWithMfg, while the
        /// search methods send it as Int32 under WithMfg.
        /// </summary>
        public DataTable GetCustRateForUpdateSpecialRate1(long ItemID, int CompID, byte SubType, bool WithMfg, long CustID)
        {
            try
            {

                int i = 0;
                var param = new DbParameter[5];
                param[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                param[i++] = GenericDAL.PrepareParameter("SubType", DbType.Byte, SubType);
                param[i++] = GenericDAL.PrepareParameter("IsWithMfg", DbType.Boolean, WithMfg);
                param[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                dsCustomer obj = new dsCustomer();
                return obj.GetCustRateForUpdateSpecialRate1(param);
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// CompID is sent as Int64 here, where most other calls in this class send it as Int32.
        /// </summary>
        public DataSet GetBranchList(long CompID, long AccountID)
        {
            int i = 0;
            var param = new DbParameter[2];
            param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            param[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);

            dsCustomer obj = new dsCustomer();
            return obj.GetBranchList(param);
        }

        #region Delete mapping customer



        /// <summary>
        /// All three values come from the obj argument rather than this instance, with obj.CompID
        /// sent under the name BranchID. The return value is this instance's current CustID.
        /// </summary>
        public long DeleteMappingCustomer(BOProperties.Customer obj)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();

                int i = 0;
                var param = new DbParameter[3];
                param[i++] = GenericDAL.PrepareParameter("BranchID", DbType.Int64, obj.CompID);
                param[i++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int64, obj.ParentCompID);
                param[i++] = GenericDAL.PrepareParameter("BranchAccID", DbType.Int64, obj.BranchAccountID);

                dsCustomer rep = new dsCustomer();
                rep.DeleteMappingCustomer(param, dbTrans);

                dbTrans.Commit();
                return CustID;
            }

            catch (Exception ecc)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ecc;
            }

        }
        #endregion


        #region method save only mapping customer in  master


        /// <summary>
        /// Sends BranchMapList with the parent company and parent customer IDs in one transaction,
        /// and returns this instance's current CustID.
        /// </summary>
        public long SaveOnlyMappingCustomer(string BranchMapList,long ParentCustID,long ParentCompID)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();

                int i = 0;
                var param = new DbParameter[3];
                param[i++] = GenericDAL.PrepareParameter("BranchMapList", DbType.String, BranchMapList);
                param[i++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int64, ParentCompID);
                param[i++] = GenericDAL.PrepareParameter("ParentCustID", DbType.Int64, ParentCustID);                

                dsCustomer rep = new dsCustomer();
                rep.SaveOnlyMappingCustomer(param, dbTrans);

                dbTrans.Commit();
                return CustID;
            }

            catch (Exception ecc)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ecc;
            }

        }
        #endregion


        #region method for profit and loss account

        /// <summary>
        /// Report query run without a transaction. Parameters are placed at fixed indexes rather
        /// than with a running counter, so each index must stay distinct when editing.
        /// </summary>
        public DataSet GetDataForProfitLoss(DateTime FromDate, DateTime ToDate,int CompanyYearID,int CompanyID)
        {
                       

            var param = new DbParameter[4];            

            param[0] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, CompanyYearID);
            param[1] = GenericDAL.PrepareParameter("Fromdate", DbType.DateTime, FromDate);
            param[2] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            param[3] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);

            var rep = new dsCustomer();
            return rep.GetDataForProfitLoss(param);
        }

        #endregion


        #region method for balance sheet account

        /// <summary>
        /// Follows the same pattern as GetDataForProfitLoss, but CompID is placed second and UserID
        /// is added as Int64.
        /// </summary>
        public DataSet GetDataForBalanceSheet(DateTime FromDate, DateTime ToDate, int CompanyYearID, int CompanyID, long UserID)
        {

            var param = new DbParameter[5];

            param[0] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, CompanyYearID);
            param[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            param[2] = GenericDAL.PrepareParameter("Fromdate", DbType.DateTime, FromDate);
            param[3] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            param[4] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            var rep = new dsCustomer();
            return rep.GetDataForBalanceSheet(param);
        }

        #endregion

        #region method for balance sheet account Details

        /// <summary>
        /// Uses the names CompanyYearID and CompanyID where GetDataForBalanceSheet uses CompYearID
        /// and CompID, so the two parameter sets are kept as written even though the arguments are
        /// identical.
        /// </summary>
        public DataSet GetDataForBalanceSheetDetails(DateTime FromDate, DateTime ToDate, int CompanyYearID, int CompanyID, long UserID)
        {

            var param = new DbParameter[5];

            param[0] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            param[1] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            param[2] = GenericDAL.PrepareParameter("Fromdate", DbType.DateTime, FromDate);
            param[3] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            param[4] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            var rep = new dsCustomer();
            return rep.GetDataForBalanceSheetDetails(param);
        }

        #endregion



        #region method for Trading account

        /// <summary>
        /// Sends the company under the name CompanyID, while GetDataForProfitLoss sends it as
        /// CompID.
        /// </summary>
        public DataSet GetDataForTrading(DateTime FromDate, DateTime ToDate, int CompanyYearID, int CompanyID)
        {
            var param = new DbParameter[4];
                    
            param[0] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, CompanyYearID);
            param[1] = GenericDAL.PrepareParameter("Fromdate", DbType.DateTime, FromDate);
            param[2] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            param[3] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            var rep = new dsCustomer();
            return rep.GetDataForTrading(param);
        }

        #endregion

    }
}
