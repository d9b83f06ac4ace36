/*
 * Provides the widest set of reads in these classes. It covers stock-to-process records by ID, for
 * search, list, widget and report, plus barcode lookups by status or barcode, karigar issue and
 * receipt reports, register reports and last-record lookups. Every read returns the single DataSet
 * or DataTable of one stored procedure and runs without a transaction. SaveStockToProcess and
 * DeleteStockToProcessByID are the only writes; both take the caller's DbTransaction and return
 * the ExecuteNonQuery result as an Int64.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsStockToProcess
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Returns a DataSet, so callers can read more than one table from it, unlike the DataTable
        /// reads further down.
        /// </summary>
        public DataSet GetStockToProcessByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetStockToProcessByID", true, param);
        }
        public DataTable GetStockToProcessForWidget(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetStockToProcessForWidget", true, param);
        }
        public DataSet GetItemStockTouchWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockTouchWise", true, param);
        }
        /// <summary>
        /// Report data for one record by ID. GetStockToProcessForReport below uses a different
        /// procedure for the report that is not keyed by ID.
        /// </summary>
        public DataSet GetStockToProcessByIDForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetStockToProcessForReportByID", true, param);
        }
        public DataTable GetStockToProcessForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetStockToProcessForSearch", true, param);
        }
        public DataSet GetStockToProcessForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetStockToProcessForReport", true, param);
        }
        public DataTable GetMarkList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMarkList", true, param);
        }
        /// <summary>
        /// Reads the karigar issue summary procedure. Its receipt counterpart is
        /// GetKarigarReceiptReport, which uses its own procedure.
        /// </summary>
        public DataTable GetKarigarIssueReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarIssueSummary", true, param);
        }
        public DataTable GetKarigarReceiptReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarReceiptReport", true, param);
        }
        public DataTable GetPackingPendingBarcodeReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPackingBarcodeStockReport", true, param);
        }
        public DataTable GetStockToProcessNoList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetStockToProcessNoList", true, param);
        }
        public DataSet GetListForStockToProcess(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetListForStockToProcess", true, param);
        }
        public DataTable GetLastStockToProcessByDateAndAccountID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastStockToProcessByDateAndAccountID", true, param);
        }
        /// <summary>
        /// The method name keeps the procedure's USP_ prefix, so renaming it means updating every
        /// caller.
        /// </summary>
        public DataTable USP_GetLastTransByDateAccountIDAndRefType(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastTransByDateAccountIDAndRefType", true, param);
        }
        public DataTable GetLastSale(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastSale", true, param);
        }
        /// <summary>
        /// Three register reads follow: the full register, the summary and the per-item register.
        /// Each comes from its own procedure and is returned as one DataTable.
        /// </summary>
        public DataTable GetRegisterForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterforReport", true, param);
        }
        public DataTable GetRegisterSummaryForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterSummaryForReport", true, param);
        }
        public DataTable GetItemRegisterForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemRegisterForReport", true, param);
        }
        public DataTable GetStockToProcessList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetStockToProcessList", true, param);
        }
        /// <summary>
        /// Reads barcodes by status through the general barcode procedure. The next method uses the
        /// stock-to-process barcode procedure instead, and both take their status values from the
        /// parameter array.
        /// </summary>
        public DataTable GetBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeListByStatus", true, param);
        }
        public DataTable GetStockToProcessBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetStockToProcessBarcodeListByStatus", true, param);
        }
       public DataTable GetBarcodeDetailsByBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeDetailsByBarcode", true, param);
        }
       /// <summary>
       /// No exception is caught here, so a failing ExecuteNonQuery reaches the caller, which must
       /// then roll back the transaction it owns.
       /// </summary>
       public Int64 SaveStockToProcess(DbParameter[] param, DbTransaction DbTrans)
       {
           return GenericDAL.ExecuteNonQuery("USP_IU_StockToProcess", true, param, DbTrans);
       }
       /// <summary>
       /// Passing the same transaction here and to SaveStockToProcess keeps both writes in one unit
       /// of work.
       /// </summary>
       public Int64 DeleteStockToProcessByID(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteStockToProcess", true, param, DbTrans);
        }
    }

    
}
