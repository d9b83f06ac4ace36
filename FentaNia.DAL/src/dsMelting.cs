/*
 * Serves the melting screens the way dsKarigarIR serves karigar issue and receipt. Readers return
 * tables or DataSets for search, reports, lot numbers, barcodes and the last transaction, and the
 * save and delete run in the caller's transaction. Many readers call the same procedures as
 * dsKarigarIR and dsVibrator, so those procedures must return results that all three classes can
 * use. Melting detail rows are written separately by dsMeltingDetail.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsMelting
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataSet GetMeltingByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetMeltingByID", true, param);
        }

        /// <summary>
        /// Calls USP_GetItemStockTouchWise, as dsKarigarIR and dsVibrator do.
        /// </summary>
        public DataSet GetItemStockTouchWise(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockTouchWise", true, param);
        }

        public System.Data.DataSet GetMeltingForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetMeltingForReport", true, param);
        }
        public DataTable GetMeltingForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMeltingForSearch", true, param);
        }

        public DataTable GetMarkList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMarkList", true, param);
        }

        public DataSet GetListForMelting(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetListForMelting", true, param);
        }

        public DataTable GetLastMeltingByDateAndAccountID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLastMeltingByDateAndAccountID", true, param);
        }
        /// <summary>
        /// Named after its procedure, USP_GetLastTransByDateAccountIDAndRefType, unlike the other
        /// readers.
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
        /// USP_GetRegisterforReport has a lower-case f in its name, so search for it as written.
        /// </summary>
        public System.Data.DataTable GetRegisterForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterforReport", true, param);
        }
        public System.Data.DataTable GetRegisterSummaryForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRegisterSummaryForReport", true, param);
        }
        public System.Data.DataTable GetItemRegisterForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemRegisterForReport", true, param);
        }

        /// <summary>
        /// Lists lot numbers where dsKarigarIR lists karigar IR numbers and dsVibrator lists
        /// vibratore numbers.
        /// </summary>
        public System.Data.DataTable GetLotNoList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLotNoList", true, param);
        }
        /// <summary>
        /// Shared barcode-by-status procedure; GetMeltingBarcodeListByStatusIDs below calls the
        /// melting-specific one.
        /// </summary>
        public DataTable GetBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeListByStatus", true, param);
        }
        public DataTable GetMeltingBarcodeListByStatusIDs(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMeltingBarcodeListByStatus", true, param);
        }

        public DataTable GetBarcodeDetailsByBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeDetailsByBarcode", true, param);
        }
        /// <summary>
        /// Returns the ExecuteNonQuery result as a long; the caller commits or rolls back DbTrans.
        /// </summary>
        public long SaveMelting(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_Melting", true, param, DbTrans);
        }
        /// <summary>
        /// Takes a DbTransaction like dsMeltingDetail.DeleteMeltingDetails, so both deletes can
        /// share one transaction.
        /// </summary>
        public long DeleteMeltingByID(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteMelting", true, param, DbTrans);
        }
    }
}
