/*
 * Packs one customer account detail object into sixteen named database parameters, in a fixed
 * order, for an insert or an update. The class inherits the account detail properties and holds
 * one GenericDAL, whose PrepareParameter builds each parameter from a name, a DbType and a value.
 * Only the AddEdit flag decides which operation keyword goes first.
 */
using System;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;
using System.Data;
namespace FentaNia.BLL
{
    public class AccountDetail : FentaNia.BOProperties.AccountDetail
    {
        /// <summary>
        /// One instance per AccountDetail object, reused for every parameter the class builds.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        #region Customer Account Detail History

        /// <summary>
        /// Save its related methods for Customer Account Detail History.
        /// </summary>
        /// <param name="objAccDetail"></param>
        /// <param name="dbTrans"></param>
        /// <param name="AddEdit"></param>
        public void SaveCustomerAccountDetail(FentaNia.BOProperties.AccountDetail objAccDetail, DbTransaction dbTrans, bool AddEdit)
        {
            // IParam is the next free slot, and each post-increment fills a slot before moving on.
            // After the last field it equals 16.
            int IParam = 0;
            // Sized for exactly one operation keyword plus fifteen fields. Adding a field without
            // enlarging the array throws IndexOutOfRangeException.
            DbParameter[] DbParam = new DbParameter[16];

            // True gives "INSERT" and false gives "UPDATE", and either one always fills slot 0.
            if (AddEdit == true)
            { DbParam[IParam++] = GenericDAL.PrepareParameter("OperationType", System.Data.DbType.String, "INSERT"); }
            else
            { DbParam[IParam++] = GenericDAL.PrepareParameter("OperationType", System.Data.DbType.String, "UPDATE"); }

            // Fields follow in a fixed order: ids and amounts, dates and limits, the three
            // identifier strings and remarks, then the type, company and account ids. Each value
            // is copied from objAccDetail without checks.
            DbParam[IParam++] = GenericDAL.PrepareParameter("AccDetailID", System.Data.DbType.Int64, objAccDetail.AccDetailID);
            DbParam[IParam++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, objAccDetail.CustID);
            DbParam[IParam++] = GenericDAL.PrepareParameter("Amount", System.Data.DbType.Int64, objAccDetail.Amount);
            DbParam[IParam++] = GenericDAL.PrepareParameter("Fine", System.Data.DbType.Decimal, objAccDetail.Fine);
            DbParam[IParam++] = GenericDAL.PrepareParameter("DateOfOpening", System.Data.DbType.DateTime, objAccDetail.DateOfOpening);
            DbParam[IParam++] = GenericDAL.PrepareParameter("CreditPeriod", System.Data.DbType.Int32, objAccDetail.CreditPeriod);
            DbParam[IParam++] = GenericDAL.PrepareParameter("CreditLimit", System.Data.DbType.Decimal, objAccDetail.CreditLimit);
            DbParam[IParam++] = GenericDAL.PrepareParameter("ReminderDays", System.Data.DbType.Int32, objAccDetail.ReminderDays);
            DbParam[IParam++] = GenericDAL.PrepareParameter("CSTTIN", System.Data.DbType.String, objAccDetail.CSTTIN);
            DbParam[IParam++] = GenericDAL.PrepareParameter("VATTIN", System.Data.DbType.String, objAccDetail.VATTIN);
            DbParam[IParam++] = GenericDAL.PrepareParameter("PANNo", System.Data.DbType.String, objAccDetail.PANNo);
            DbParam[IParam++] = GenericDAL.PrepareParameter("Remarks", System.Data.DbType.String, objAccDetail.Remarks);
            DbParam[IParam++] = GenericDAL.PrepareParameter("AccountTypeID", System.Data.DbType.Int32, objAccDetail.AccountTypeID);
            DbParam[IParam++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, objAccDetail.CompID);
            DbParam[IParam++] = GenericDAL.PrepareParameter("AccID", System.Data.DbType.Int64, objAccDetail.AccID);
        }
        #endregion
    }
}
