/*
 * Maps account entry, karigar stock and account report operations onto database procedures, one
 * method per procedure name. Each method passes the caller's DbParameter array, the procedure name
 * and the flag true to this object's GenericDAL. It returns what GenericDAL yields: a DataSet, a
 * DataTable, or nothing for writes. Writes that take a DbTransaction join the caller's transaction
 * and never commit or roll it back themselves, so saves, deletes and rate updates made with one
 * DbTrans stand or fall together. UpdateAccountStatus, DeleteOpeningBalance and
 * UpdateBillDeliveryStatusByBillID take no transaction and run apart from any caller transaction.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
namespace FentaNia.DAL
{
public class dsAccountMaster

        {
        /// <summary>
        /// Each dsAccountMaster object builds its own GenericDAL when it is created, and every
        /// method below goes through that one field.
        /// </summary>
        private GenericDAL GenericDAL = new GenericDAL();

        #region "For AccountMaster Data Entry"

        /// <summary>
        /// Passes the parameter array to USP_IU_SaveAccounts unchanged. The write joins DbTrans, so
        /// if the caller aborts that transaction the new payment or receipt goes with it.
        /// </summary>
        public void AccountsInsertNewPaymentOrReceipt(DbParameter[] param,DbTransaction DbTrans)

        {
            this.GenericDAL.ExecuteNonQuery("USP_IU_SaveAccounts", true, param,DbTrans);
        }

        #endregion
        /// <summary>
        /// Read-only query that runs outside any transaction and returns the whole DataSet from
        /// USP_GetTransporterforRegister.
        /// </summary>
        public DataSet GetTransporterforRegister(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataSet("USP_GetTransporterforRegister", true, param);
        }

        public DataSet GetAllDetailsForWidgets(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataSet("USP_GetAllDetailsForWidgets", true, param);
        }

        /// <summary>
        /// Runs a separately named procedure, USP_GetWidgetListForAPI, instead of
        /// USP_GetAllDetailsForWidgets, so its result layout follows that procedure and not the one
        /// above.
        /// </summary>
        public DataSet GetAllDetailsForWidgetsForAPI(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataSet("USP_GetWidgetListForAPI", true, param);
        }

        /// <summary>
        /// Returns the DataSet that USP_GetAccountByID produces for whatever key the caller put in
        /// the parameters.
        /// </summary>
        public DataSet GetAccountByID(DbParameter[] param)
        {
            DataSet ds = new DataSet();

            ds = this.GenericDAL.ExecuteDataSet("USP_GetAccountByID", true, param);
            return ds;

        }

        /// <summary>
        /// Counterpart of AccountsInsertNewPaymentOrReceipt. Both take DbTrans, so a caller can
        /// remove old entries and write new ones in one transaction.
        /// </summary>
        public void DeleteFromAccounts(DbParameter[] param,DbTransaction DbTrans)

        {
            this.GenericDAL.ExecuteNonQuery("USP_DeleteEntriesFromTblAccounts", true, param,DbTrans);
        }

        /// <summary>
        /// Returns the DataSet from USP_GetAccountSumByDateAndAccountID, with date and account
        /// filters carried only in the caller's parameters.
        /// </summary>
        public DataSet GetAccountSumByDateAndAccountID(DbParameter[] param)
        {
            DataSet ds = new DataSet();

            ds = this.GenericDAL.ExecuteDataSet("USP_GetAccountSumByDateAndAccountID", true, param);
            return ds;

        }

        /// <summary>
        /// General account report query, backed by USP_GetAccountDetailsForAccounts.
        /// </summary>
        public DataSet GetAccDetailForReport(DbParameter[] param)
        {
            DataSet ds = new DataSet();

            ds = this.GenericDAL.ExecuteDataSet("USP_GetAccountDetailsForAccounts", true, param);
            return ds;

        }

        /// <summary>
        /// Karigar form of the report above, backed by USP_GetAccountDetailsForKarigar.
        /// </summary>
        public DataSet GetAccDetailForReportForKarigar(DbParameter[] param)
        {
            DataSet ds = new DataSet();

            ds = this.GenericDAL.ExecuteDataSet("USP_GetAccountDetailsForKarigar", true, param);
            return ds;

        }

        /// <summary>
        /// Same inputs as GetAccDetailForReportForKarigar but runs
        /// USP_GetAccountDetailsForKarigarTFormat, so only the procedure decides the different
        /// layout.
        /// </summary>
        public DataSet GetAccDetailForReportForKarigarTFormat(DbParameter[] param)
        {
            DataSet ds = new DataSet();

            ds = this.GenericDAL.ExecuteDataSet("USP_GetAccountDetailsForKarigarTFormat", true, param);
            return ds;

        }


        /// <summary>
        /// Returns the DataSet from USP_GetFineCashSummaryForAccounts.
        /// </summary>
        public DataSet GetFineCashSummaryForAccounts(DbParameter[] param)
        {
            DataSet ds = new DataSet();

            ds = this.GenericDAL.ExecuteDataSet("USP_GetFineCashSummaryForAccounts", true, param);
            return ds;

        }

        /// <summary>
        /// Transaction listing for accounts; GetAccTransForAccountsForKarigar below is the karigar
        /// counterpart and runs USP_GetAccTransForKarigar.
        /// </summary>
        public DataSet GetAccTransForAccounts(DbParameter[] param)
        {
            DataSet ds = new DataSet();

            ds = this.GenericDAL.ExecuteDataSet("USP_GetAccTransForAccounts", true, param);
            return ds;

        }

        public DataSet GetAccTransForAccountsForKarigar(DbParameter[] param)
        {
            DataSet ds = new DataSet();

            ds = this.GenericDAL.ExecuteDataSet("USP_GetAccTransForKarigar", true, param);
            return ds;

        }

        /// <summary>
        /// Uses ExecuteDataTable, so callers get one DataTable rather than a DataSet.
        /// </summary>
        public DataTable GetKarigarStockSummary(DbParameter[] param)
        {
            DataTable dt = new DataTable();

            dt = this.GenericDAL.ExecuteDataTable("USP_GetKarigarStockSummary", true, param);
            return dt;

        }

        /// <summary>
        /// Like GetKarigarStockSummary, but runs USP_GetProcessWiseKarigarStockSummary.
        /// </summary>
        public DataTable GetProcessWiseKarigarStockSummary(DbParameter[] param)
        {
            DataTable dt = new DataTable();

            dt = this.GenericDAL.ExecuteDataTable("USP_GetProcessWiseKarigarStockSummary", true, param);
            return dt;

        }

        /// <summary>
        /// Returns the DataSet from USP_GetItemWiseSummaryForKarigar;
        /// GetItemWiseSummaryForKarigarForReport runs a separate report procedure.
        /// </summary>
        public DataSet GetItemWiseSummaryForKarigar(DbParameter[] param)
        {
            DataSet ds = new DataSet();

            ds = this.GenericDAL.ExecuteDataSet("USP_GetItemWiseSummaryForKarigar", true, param);
            return ds;

        }

        public DataSet GetItemWiseKarigarStock(DbParameter[] param)
        {
            DataSet ds = new DataSet();

            ds = this.GenericDAL.ExecuteDataSet("USP_GetItemWiseKarigarStock", true, param);
            return ds;

        }

        /// <summary>
        /// Detail level under GetItemWiseKarigarStock, backed by
        /// USP_GetItemWiseKarigarStockDetails.
        /// </summary>
        public DataSet GetItemWiseKarigarStockDetails(DbParameter[] param)
        {
            DataSet ds = new DataSet();

            ds = this.GenericDAL.ExecuteDataSet("USP_GetItemWiseKarigarStockDetails", true, param);
            return ds;

        }
        public DataSet GetItemWiseSummaryForKarigarForReport(DbParameter[] param)
        {
            DataSet ds = new DataSet();

            ds = this.GenericDAL.ExecuteDataSet("USP_GetItemWiseSummaryForKarigarForReport", true, param);
            return ds;

        }

        /// <summary>
        /// Rate change that joins DbTrans, so it can be committed together with related account
        /// writes.
        /// </summary>
        public void UpdateRateOfKarigar(DbParameter[] param, DbTransaction DbTrans)

        {
            this.GenericDAL.ExecuteNonQuery("USP_UpdateRateOfKarigar", true, param, DbTrans);
        }

        /// <summary>
        /// Returns the DataTable from USP_GetAccountList; GetAccountListByType below runs
        /// USP_GetAccountListByType instead.
        /// </summary>
        public DataTable GetAccountList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = this.GenericDAL.ExecuteDataTable("USP_GetAccountList", true, param);
            return dt;
        }

        public DataTable GetAccountListByType(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetAccountListByType", true, param);
        }

        /// <summary>
        /// Receipt and payment detail come from two separate procedures, USP_GetAccDetailForReceipt
        /// and USP_GetAccDetailForPayment.
        /// </summary>
        public DataSet GetAccDetailForReceipt(DbParameter[] param)
        {
            DataSet ds = new DataSet();
            ds = this.GenericDAL.ExecuteDataSet("USP_GetAccDetailForReceipt", true, param);
            return ds;
        }

        public DataSet GetAccDetailForPayment(DbParameter[] param)
        {
            DataSet ds = new DataSet();
            ds = this.GenericDAL.ExecuteDataSet("USP_GetAccDetailForPayment", true, param);
            return ds;
        }
        /// <summary>
        /// Returns the DataTable from USP_GetAccountDetailsForRptAccSummary.
        /// </summary>
        public DataTable GetAccountDetailsForRptAccSummary(DbParameter[] param)
        {
            DataTable dt = new DataTable();

            dt = this.GenericDAL.ExecuteDataTable("USP_GetAccountDetailsForRptAccSummary", true, param);

            return dt;
        }

        /// <summary>
        /// Returns the DataTable from USP_GetAccountDetailsCompact.
        /// </summary>
        public DataTable GetAccountDetailsCompact(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = this.GenericDAL.ExecuteDataTable("USP_GetAccountDetailsCompact", true, param);
            return dt;

        }

        /// <summary>
        /// Takes no transaction, so the status change is not tied to any caller transaction.
        /// </summary>
        public void UpdateAccountStatus(DbParameter[] param)
        {
            this.GenericDAL.ExecuteNonQuery("USP_UpdateAccountStatus", true, param);
        }
        /// <summary>
        /// Also takes no transaction; the delete runs on its own and cannot be rolled back with
        /// other writes made through DbTrans.
        /// </summary>
        public void DeleteOpeningBalance(DbParameter[] param)
        {
            this.GenericDAL.ExecuteNonQuery("USP_DeleteOpeningBalance", true, param);
        }

        /// <summary>
        /// Runs USP_AccountDetailByCustID, whatever key the caller's parameters carry.
        /// </summary>
        public DataSet AccountsSearchByID(DbParameter[] param)
        {
            DataSet ds = new DataSet();
            ds = this.GenericDAL.ExecuteDataSet("USP_AccountDetailByCustID", true, param);
            return ds;
        }


        /// <summary>
        /// Runs USP_DeletetblAccountByCarryForward inside DbTrans through ExecuteDataTable. Unlike
        /// the other transactional calls here, it returns a DataTable instead of nothing.
        /// </summary>
        public DataTable CarryDForwardDeleteFromAccounts(DbParameter[] param, DbTransaction DbTrans)

        {
            DataTable dt = new DataTable();
            dt = this.GenericDAL.ExecuteDataTable("USP_DeletetblAccountByCarryForward", true, param, DbTrans);
            return dt;
        }


        /// <summary>
        /// Returns the DataTable from USP_AccNotification.
        /// </summary>
        public DataTable AccountNotification(DbParameter[] param)

        {
            DataTable dt = new DataTable();
            dt = this.GenericDAL.ExecuteDataTable("USP_AccNotification", true, param);
            return dt;
        }

        /// <summary>
        /// Returns the DataSet from USP_Get_AccountNotificationDetail.
        /// </summary>
        public DataSet ClientRegID(DbParameter[] param)
        {
            DataSet ds = new DataSet();
            ds = this.GenericDAL.ExecuteDataSet("USP_Get_AccountNotificationDetail", true, param);
            return ds;
        }

        public DataTable GetAccountSummaryReport(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetAccountSummaryReport", true, param);
        }

        /// <summary>
        /// Returns the DataSet from USP_GetRateCutReport, outside any transaction.
        /// </summary>
        public DataSet GetRateCutReport(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataSet("USP_GetRateCutReport", true, param);
        }


        public DataTable GetAccountDetailForReport(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetAccountDetailForReport", true, param);
        }

        /// <summary>
        /// Day book comes in two forms: USP_GetDayBookforReport here and
        /// USP_GetDayBookReportForBranch below. The caller picks one by method.
        /// </summary>
        public DataSet GetDayBookForReport(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataSet("USP_GetDayBookforReport", true, param);
        }


        public DataSet GetDayBookReportForBranch(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataSet("USP_GetDayBookReportForBranch", true, param);
        }


        /// <summary>
        /// Status write with no transaction argument.
        /// </summary>
        public void UpdateBillDeliveryStatusByBillID(DbParameter[] param)
        {
            this.GenericDAL.ExecuteNonQuery("USP_UpdateBillDeliveryStatusByBillID", true, param);
        }
		}

}
