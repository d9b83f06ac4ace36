/*
 * Handles packing and barcode data: pack number lookups, saves and splits, rate and status
 * updates, deletes, searches, print data and reports, each mapped to one stored procedure on a
 * single GenericDAL. Writes fall into two groups: those taking the caller's DbTransaction, and the
 * ByIDs and ByBoxID updates and deletes that take none and so cannot join a caller's transaction
 * through this class. MaxPackNo and MaxBoxPackNo are the only reads that take a transaction, so a
 * number can be read within the same transaction that saves the packing.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsPacking
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Returns a DataTable, not a scalar, so the caller has to pick the number out of the row
        /// it expects and deal with a table that has no rows.
        /// </summary>
        public DataTable MaxPackNo(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteDataTable("USP_MaxPackNo", true, param, dbTrans);
        }

        /// <summary>
        /// Box counterpart of MaxPackNo with its own procedure, so box and packing numbers come
        /// from separate queries.
        /// </summary>
        public DataTable MaxBoxPackNo(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteDataTable("USP_MaxBoxPackNo", true, param, dbTrans);
        }

        public Int64 SavePacking(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SavePacking", true, param, dbTrans);
        }

        /// <summary>
        /// Runs a different procedure from SavePacking; the parameter array must match
        /// USP_IU_SaveAllPackings, not the single-packing save.
        /// </summary>
        public Int64 SaveAllPackings(DbParameter[] param, DbTransaction dbTrans) 
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveAllPackings", true, param, dbTrans);
        }

        public Int64 SaveSplitBarcode(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveSplitBarcode", true, param, dbTrans);
        }

        /// <summary>
        /// The only write in this class that takes a transaction yet returns void; GenericDAL's
        /// result is dropped.
        /// </summary>
        public void UpdateRateByPackingID(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_U_UpdateRateByPackingID", true, param, dbTrans);
        }

        public Int64 SavePackingForItemWiseBarcode(DbParameter[] param, DbTransaction dbTrans)
        {   
            return GenericDAL.ExecuteNonQuery("USP_IU_SavePackingForItemWiseBarcode", true, param, dbTrans);
        }

        /// <summary>
        /// This and the four methods after it take no DbTransaction, so a caller cannot make them
        /// part of its own transaction through this class.
        /// </summary>
        public Int64 DeletePackingBarcodeByIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeletePackingBarcodeByIDs", true, param);
        }

        public Int64 UpdatePackingBarcodeRateByIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteNonQuery("USP_UpdatePackingBarcodeRateByIDs", true, param);
        }

        public Int64 DeleteStatusBarcodeByIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteStatusBarcodeByIDs", true, param);
        }

        public Int64 UpdateStatusBarcodeByBoxID(DbParameter[] param)
        {
            return GenericDAL.ExecuteNonQuery("USP_UpdateStatusBarcodeByBoxID", true, param);
        }

        public Int64 UpdatePackingStatusByIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteNonQuery("USP_UpdatePackingStatusByIDs", true, param);
        }
     
        public DataTable GetPackingDetailsByBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPackingDetailsByBarcode", true, param);
        }

        public DataTable GetPackingDetailsByBarcodeForSplit(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPackingDetailsByBarcodeForSplit", true, param);
        }

        public DataTable GetPackingDetailsByItemID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPackingDetailsByItemID", true, param);
        }
        
        /// <summary>
        /// The duplicate check happens in the procedure; the rows are returned unchanged and the
        /// caller decides what a non-empty table means.
        /// </summary>
        public DataTable CheckDuplicateBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CheckDuplicateBarcode", true, param);
        }

        public DataTable GetPackingForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPackingForSearch", true, param);
        }
        
        public DataTable GetBoxPacking(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBoxPacking", true, param);
        }

        #region "Report"
        public DataTable GetPackingBarcodeForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPackingBarcodeForReport", true, param);
        }

        public DataTable GetItemWisePackingBarcodeForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemWisePackingBarcodeForReport", true, param);
        }

        public DataTable GetBarcodeHistroyReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeHistoryforReport", true, param);
        }
        #endregion

        /// <summary>
        /// Deletes within the caller's transaction; the Int64 is GenericDAL.ExecuteNonQuery's
        /// result.
        /// </summary>
        public Int64 DeletePackingByID(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeletePackingByID", true, param, DbTrans);
        }

        /// <summary>
        /// Deletes by the SrNo and BillID pair, so the parameter array carries both values.
        /// </summary>
        public Int64 DeletePackingBySrNoAndBillID(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeletePackingBySrNoAndBillID", true, param, DbTrans);
        }

        /// <summary>
        /// The method name differs from the procedure it runs, so search for USP_IU_PackingBarcode
        /// when tracing it in the database.
        /// </summary>
        public Int64 UpdateBarodePacking(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_PackingBarcode", true, param, DbTrans);
        }

        public DataTable GetPackingList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPackingList", true, param);
        }

        public DataTable GetPackingDetailsForPrint(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetPackingDetailsForPrint", true, param);
        }

        /// <summary>
        /// Returns a DataSet, so each result set of the price-list procedure becomes its own table.
        /// </summary>
        public DataSet GetPriceListForBoxPacking(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetPriceListForBoxPacking", true, param);
        }
    }
}
