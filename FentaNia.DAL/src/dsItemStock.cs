/*
 * Groups item stock writes with many stock, credit, profit, backup and company-position report
 * queries, each tied to one procedure name. SaveItemStock and UpdateItemStockGrossByID are the
 * only writes. They join the caller's DbTransaction and never commit it themselves. Every other
 * method takes just a parameter array and returns the DataSet or DataTable from GenericDAL.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
namespace FentaNia.DAL
{
public class dsItemStock
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region "For ItemStock Data Entry"
        /// <summary>
        /// Joins dbTrans; nothing is saved until the caller commits that transaction.
        /// </summary>
        public void SaveItemStock(DbParameter[] param, DbTransaction dbTrans)
        {
            this.GenericDAL.ExecuteNonQuery("USP_IU_SaveItemStock", true, param, dbTrans);
        }
        #endregion

        /// <summary>
        /// Runs USP_GetAccTransForCreditReportWithInterestCalculationSecond, separate from
        /// GetAccTransForCreditReport below.
        /// </summary>
        public DataSet GetAccTransForCreditReportWithInterestCalculationSecond(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataSet("USP_GetAccTransForCreditReportWithInterestCalculationSecond", true, param);
        }

        /// <summary>
        /// Returns of investment come from two calls: a DataSet from
        /// USP_GetReturnOfInvestmentForReport and a DataTable from
        /// USP_GetSalePurchaseForReturnOfInvestment.
        /// </summary>
        public DataSet GetReturnOfInvestmentForReport(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataSet("USP_GetReturnOfInvestmentForReport", true, param);
        }

        public DataTable GetSalePurchaseForReturnOfInvestment(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetSalePurchaseForReturnOfInvestment", true, param);
        }

        public DataTable GetItemStockLimitForReport(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetItemStockLimitForReport", true, param);
        }

        public DataTable GetItemStockSummaryForBranch(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetItemStockSummaryForBranch", true, param);
        }

        /// <summary>
        /// Runs USP_GetRowMaterialItemStockForStockSummary.
        /// </summary>
        public DataTable GetRawMaterialItemStockSummary(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetRowMaterialItemStockForStockSummary", true, param);
        }

        /// <summary>
        /// Runs USP_GetItemStockForStockSummary; the New variant below runs
        /// USP_GetItemStockForStockSummaryNew, and the caller picks one by method.
        /// </summary>
        public DataTable GetItemStockForStockSummaryReport(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetItemStockForStockSummary", true, param);
        }
        public DataTable GetItemStockForStockSummaryReportNew(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetItemStockForStockSummaryNew", true, param);
        }
        /// <summary>
        /// Two reconciliation queries differ only by procedure: USP_GetItemStockForReconciliation
        /// and USP_GetItemStockForReconciliationForUlti.
        /// </summary>
        public DataTable GetItemStockForReconciliation(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetItemStockForReconciliation", true, param);
        }

        public DataTable GetItemStockForReconciliationForUlti(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetItemStockForReconciliationForUlti", true, param);
        }
        public DataTable GetPackingAndOtherStockForReport(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetPackingAndOtherStockForReport", true, param);
        }

        /// <summary>
        /// Runs USP_GetItemWiseProfit and returns one DataTable.
        /// </summary>
        public DataTable GetProfitReport(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetItemWiseProfit", true, param);
        }


            public DataTable GetItemStockForItemRegister(DbParameter[] param)
            {
                return this.GenericDAL.ExecuteDataTable("USP_GetItemStockForItemRegister", true, param);
            }


        /// <summary>
        /// Runs USP_GetItemStockForCarryForword with no transaction argument.
        /// </summary>
        public DataTable GetItemStockForCarryForword(DbParameter[] param)
            {
                return this.GenericDAL.ExecuteDataTable("USP_GetItemStockForCarryForword", true, param);
            }


            /// <summary>
            /// Returns the DataTable from USP_GetItemStockForMerge.
            /// </summary>
            public DataTable GetItemStockForMerge(DbParameter[] param)
            {
                return this.GenericDAL.ExecuteDataTable("USP_GetItemStockForMerge", true, param);
            }

              /// <summary>
              /// Returns the DataTable from USP_GetItemStockByISID for the key in the parameters.
              /// </summary>
              public DataTable GetItemStockByISID(DbParameter[] param)
            {
                return this.GenericDAL.ExecuteDataTable("USP_GetItemStockByISID", true, param);
            }

              /// <summary>
              /// Write that joins DbTrans; which row changes and by how much comes only from the
              /// parameters.
              /// </summary>
              public void UpdateItemStockGrossByID(DbParameter[] param, DbTransaction DbTrans)

            {
                this.GenericDAL.ExecuteNonQuery("USP_UpdateItemStockGrossByID", true, param,DbTrans);
            }

              /// <summary>
              /// Returns whatever DataSet USP_GetDataForBackup produces. Nothing here limits how
              /// many tables or rows it holds.
              /// </summary>
              public DataSet GetDataForBackup(DbParameter[] param)
              {
                  return this.GenericDAL.ExecuteDataSet("USP_GetDataForBackup", true, param);
              }

            /// <summary>
            /// Credit report data comes in two calls: the transactions DataSet from
            /// USP_GetAccTransForCreditReport and a credit-day DataTable from
            /// GetCreditDayForCreditReport.
            /// </summary>
            public DataSet GetAccTransForCreditReport(DbParameter[] param)
              {
                return this.GenericDAL.ExecuteDataSet("USP_GetAccTransForCreditReport",true, param);
              }

            public DataTable GetCreditDayForCreditReport(DbParameter[] param)
              {
                return this.GenericDAL.ExecuteDataTable("USP_GetCreditDayForCreditReport", true, param);
            }

              /// <summary>
              /// Returns the DataSet from USP_GetDataForCompanyPositionReport.
              /// </summary>
              public DataSet GetDataForCompanyPositionReport(DbParameter[] param)
              {
                  return this.GenericDAL.ExecuteDataSet("USP_GetDataForCompanyPositionReport", true, param);
              }

        }
}
