/*
 * Cash and bank book access that records and removes cash book entries tied to a source record and
 * fetches report tables, passing parameters to dsCashBook. Unlike the other business types, it
 * inherits no property set and takes every value as an argument. The save and delete calls join a
 * transaction the caller passes in and never commit it, so they run as part of a larger save. The
 * report methods run without a transaction and return the DataTable the data class produces.
 */
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System;
using System.Data;

namespace FentaNia.BLL
{
    public class CashBook
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Parameters are placed at fixed indexes 0 to 7, so adding one means growing the array and
        /// setting its index by hand. BankOrCash is sent under the name CB, and RefID with RefType
        /// records which source record the entry belongs to.
        /// </summary>
        public void SaveCashBook(DateTime TransDt, decimal Amount, long RefID,
            short RefType, string RecNo, int CompID, long AccID, System.Data.Common.DbTransaction dbTrans, bool BankOrCash)
        {
            System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[8];
            param[0] = GenericDAL.PrepareParameter("TransDt", System.Data.DbType.DateTime, TransDt);
            param[1] = GenericDAL.PrepareParameter("Amount", System.Data.DbType.Decimal, Amount);
            param[2] = GenericDAL.PrepareParameter("RefID", System.Data.DbType.Int64, RefID);
            param[3] = GenericDAL.PrepareParameter("RefType", System.Data.DbType.Int16, RefType);
            param[4] = GenericDAL.PrepareParameter("RecNo", System.Data.DbType.String, RecNo);
            param[5] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            param[6] = GenericDAL.PrepareParameter("AccID", System.Data.DbType.Int64, AccID);
            param[7] = GenericDAL.PrepareParameter("CB", System.Data.DbType.Boolean, BankOrCash);

            dsCashBook objds = new dsCashBook();
            objds.SaveCashBook(param, dbTrans);

        }
        /// <summary>
        /// Removes entries by the RefID and RefType pair, the same pair SaveCashBook stores, so
        /// entries written for a source record can be found again by it within the caller's
        /// transaction.
        /// </summary>
        public void DeleteCashBook(long RefID, short RefType, System.Data.Common.DbTransaction dbTrans)
        {
            System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[2];
            param[0] = GenericDAL.PrepareParameter("RefID", System.Data.DbType.Int64, RefID);
            param[1] = GenericDAL.PrepareParameter("RefType", System.Data.DbType.Int16, RefType);

            dsCashBook objds = new dsCashBook();
            objds.DeleteCashBook(param, dbTrans);

        }
        /// <summary>
        /// Sends the customer, date range, company, user and the CB flag. The empty table created
        /// first is replaced by the data class result, and the catch rethrows without other
        /// handling.
        /// </summary>
        public DataTable GetCashBookForReport(long CustID, DateTime FromDate, DateTime Todate, int CompID, long UserID, bool CB)
        {
            DataTable dt = new DataTable();
            try
            {
                int icnt = 0;

                System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[6];
                param[icnt++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, CustID);
                param[icnt++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
                param[icnt++] = GenericDAL.PrepareParameter("Todate", System.Data.DbType.DateTime, Todate);
                param[icnt++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
                param[icnt++] = GenericDAL.PrepareParameter("UserID", System.Data.DbType.Int64, UserID);
                param[icnt++] = GenericDAL.PrepareParameter("CB", System.Data.DbType.Int64, CB);

                dsCashBook objds = new dsCashBook();
                dt = objds.GetCashBookForReport(param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Builds the same six parameters as GetCashBookForReport, and only the data method called
        /// differs.
        /// </summary>
        public DataTable GetCashBookReportForBranch(long CustID, DateTime FromDate, DateTime Todate, int CompID, long UserID, bool CB)
        {
            DataTable dt = new DataTable();
            try
            {
                int icnt = 0;

                System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[6];
                param[icnt++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, CustID);
                param[icnt++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
                param[icnt++] = GenericDAL.PrepareParameter("Todate", System.Data.DbType.DateTime, Todate);
                param[icnt++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
                param[icnt++] = GenericDAL.PrepareParameter("UserID", System.Data.DbType.Int64, UserID);
                param[icnt++] = GenericDAL.PrepareParameter("CB", System.Data.DbType.Int64, CB);

                dsCashBook objds = new dsCashBook();
                dt = objds.GetCashBookReportForBranch(param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Uses the same filters as the cash book report without the CB flag, so the array holds
        /// five slots.
        /// </summary>
        public DataTable GetBankBookForReport(long CustID, DateTime FromDate, DateTime Todate, int CompID, long UserID)
        {
            DataTable dt = new DataTable();
            try
            {
                int icnt = 0;

                System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[5];
                param[icnt++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, CustID);
                param[icnt++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
                param[icnt++] = GenericDAL.PrepareParameter("Todate", System.Data.DbType.DateTime, Todate);
                param[icnt++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
                param[icnt++] = GenericDAL.PrepareParameter("UserID", System.Data.DbType.Int64, UserID);

                dsCashBook objds = new dsCashBook();
                dt = objds.GetBankBookForReport(param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
    }
}
